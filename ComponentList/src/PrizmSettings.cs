/*
 * Provides a Windows Forms user control that collects three settings and returns them through
 * properties: whether the screen saver is on, the screen saver time in seconds, and the float word
 * order. InitializeComponent builds the controls from this type's resources and attaches their
 * event handlers. Those handlers keep the private fields in step with the controls, and every
 * property getter reads only those fields. The setters write values back into the controls, which
 * runs the same handlers when a caller restores saved settings. The time is read only when its
 * text box loses focus. It is checked there, and if the entry is rejected the last accepted value
 * stays.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ClassList;
using System.Resources;
using Microsoft.VisualBasic;


namespace ComponentList
{
    /// <summary>
    /// User control that gathers screen saver and float word order choices and exposes them as
    /// properties, updated by its control event handlers; the screen saver and float format ones are
    /// also set, to show a project's settings again.
    /// </summary>
    public class PrizmSettings : System.Windows.Forms.UserControl
    {
        #region Constructor

        /// <summary>
        /// Until a caller or the user changes them, the properties report the screen saver as off,
        /// the time as 0, and the high word, low word format.
        /// </summary>
        public PrizmSettings()
        {
            InitializeComponent();
            // Hides the float format group after the resource values are applied, so it stays
            // hidden whatever the resource file says; its properties can still be read.
            gbxPrizmSettings_FloatFormat.Visible = false;
        }

        #endregion

        #region Method definitions

        /// <summary>
        /// The component container is released only when called with disposing true, not from a
        /// finalizer. The null check is needed because components is never assigned in this class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Layout, text and state values are read from the resources stored for PrizmSettings,
        /// under keys named "control.Property" or "$this.Property". A culture's resource set can
        /// therefore change them without code changes. The four event handlers are attached here
        /// and nowhere else.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PrizmSettings));
            this.pnlPrizmSettings_Panel = new System.Windows.Forms.Panel();
            this.gbxPrizmSettings_FloatFormat = new System.Windows.Forms.GroupBox();
            this.rbtnPrizmSettings_LowWordHighWord = new System.Windows.Forms.RadioButton();
            this.rbtnPrizmSettings_HighWordLowWord = new System.Windows.Forms.RadioButton();
            this.gbxPrizmSettings_HardwareSettings = new System.Windows.Forms.GroupBox();
            this.lblPrizmSettings1to5400 = new System.Windows.Forms.Label();
            this.tbxPrizmSettings_Time = new System.Windows.Forms.TextBox();
            this.lblPrizmSettings_TimeInSeconds = new System.Windows.Forms.Label();
            this.cbxPrizmSettings_EnableScreenSave = new System.Windows.Forms.CheckBox();
            this.pnlPrizmSettings_Panel.SuspendLayout();
            this.gbxPrizmSettings_FloatFormat.SuspendLayout();
            this.gbxPrizmSettings_HardwareSettings.SuspendLayout();
            this.SuspendLayout();
            //
            //pnlPrizmSettings_Panel
            //
            this.pnlPrizmSettings_Panel.AccessibleDescription = resources.GetString("pnlPrizmSettings_Panel.AccessibleDescription");
            this.pnlPrizmSettings_Panel.AccessibleName = resources.GetString("pnlPrizmSettings_Panel.AccessibleName");
            this.pnlPrizmSettings_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlPrizmSettings_Panel.Anchor")));
            this.pnlPrizmSettings_Panel.AutoScroll = ((bool)(resources.GetObject("pnlPrizmSettings_Panel.AutoScroll")));
            this.pnlPrizmSettings_Panel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlPrizmSettings_Panel.AutoScrollMargin")));
            this.pnlPrizmSettings_Panel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlPrizmSettings_Panel.AutoScrollMinSize")));
            this.pnlPrizmSettings_Panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlPrizmSettings_Panel.BackgroundImage")));
            this.pnlPrizmSettings_Panel.Controls.Add(this.gbxPrizmSettings_FloatFormat);
            this.pnlPrizmSettings_Panel.Controls.Add(this.gbxPrizmSettings_HardwareSettings);
            this.pnlPrizmSettings_Panel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlPrizmSettings_Panel.Dock")));
            this.pnlPrizmSettings_Panel.Enabled = ((bool)(resources.GetObject("pnlPrizmSettings_Panel.Enabled")));
            this.pnlPrizmSettings_Panel.Font = ((System.Drawing.Font)(resources.GetObject("pnlPrizmSettings_Panel.Font")));
            this.pnlPrizmSettings_Panel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlPrizmSettings_Panel.ImeMode")));
            this.pnlPrizmSettings_Panel.Location = ((System.Drawing.Point)(resources.GetObject("pnlPrizmSettings_Panel.Location")));
            this.pnlPrizmSettings_Panel.Name = "pnlPrizmSettings_Panel";
            this.pnlPrizmSettings_Panel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlPrizmSettings_Panel.RightToLeft")));
            this.pnlPrizmSettings_Panel.Size = ((System.Drawing.Size)(resources.GetObject("pnlPrizmSettings_Panel.Size")));
            this.pnlPrizmSettings_Panel.TabIndex = ((int)(resources.GetObject("pnlPrizmSettings_Panel.TabIndex")));
            this.pnlPrizmSettings_Panel.Text = resources.GetString("pnlPrizmSettings_Panel.Text");
            this.pnlPrizmSettings_Panel.Visible = ((bool)(resources.GetObject("pnlPrizmSettings_Panel.Visible")));
            //
            //gbxPrizmSettings_FloatFormat
            //
            this.gbxPrizmSettings_FloatFormat.AccessibleDescription = resources.GetString("gbxPrizmSettings_FloatFormat.AccessibleDescription");
            this.gbxPrizmSettings_FloatFormat.AccessibleName = resources.GetString("gbxPrizmSettings_FloatFormat.AccessibleName");
            this.gbxPrizmSettings_FloatFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbxPrizmSettings_FloatFormat.Anchor")));
            this.gbxPrizmSettings_FloatFormat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxPrizmSettings_FloatFormat.BackgroundImage")));
            this.gbxPrizmSettings_FloatFormat.Controls.Add(this.rbtnPrizmSettings_LowWordHighWord);
            this.gbxPrizmSettings_FloatFormat.Controls.Add(this.rbtnPrizmSettings_HighWordLowWord);
            this.gbxPrizmSettings_FloatFormat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbxPrizmSettings_FloatFormat.Dock")));
            this.gbxPrizmSettings_FloatFormat.Enabled = ((bool)(resources.GetObject("gbxPrizmSettings_FloatFormat.Enabled")));
            this.gbxPrizmSettings_FloatFormat.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxPrizmSettings_FloatFormat.Font = ((System.Drawing.Font)(resources.GetObject("gbxPrizmSettings_FloatFormat.Font")));
            this.gbxPrizmSettings_FloatFormat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbxPrizmSettings_FloatFormat.ImeMode")));
            this.gbxPrizmSettings_FloatFormat.Location = ((System.Drawing.Point)(resources.GetObject("gbxPrizmSettings_FloatFormat.Location")));
            this.gbxPrizmSettings_FloatFormat.Name = "gbxPrizmSettings_FloatFormat";
            this.gbxPrizmSettings_FloatFormat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbxPrizmSettings_FloatFormat.RightToLeft")));
            this.gbxPrizmSettings_FloatFormat.Size = ((System.Drawing.Size)(resources.GetObject("gbxPrizmSettings_FloatFormat.Size")));
            this.gbxPrizmSettings_FloatFormat.TabIndex = ((int)(resources.GetObject("gbxPrizmSettings_FloatFormat.TabIndex")));
            this.gbxPrizmSettings_FloatFormat.TabStop = false;
            this.gbxPrizmSettings_FloatFormat.Text = resources.GetString("gbxPrizmSettings_FloatFormat.Text");
            this.gbxPrizmSettings_FloatFormat.Visible = ((bool)(resources.GetObject("gbxPrizmSettings_FloatFormat.Visible")));
            //
            //rbtnPrizmSettings_LowWordHighWord
            //
            this.rbtnPrizmSettings_LowWordHighWord.AccessibleDescription = resources.GetString("rbtnPrizmSettings_LowWordHighWord.AccessibleDescription");
            this.rbtnPrizmSettings_LowWordHighWord.AccessibleName = resources.GetString("rbtnPrizmSettings_LowWordHighWord.AccessibleName");
            this.rbtnPrizmSettings_LowWordHighWord.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbtnPrizmSettings_LowWordHighWord.Anchor")));
            this.rbtnPrizmSettings_LowWordHighWord.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbtnPrizmSettings_LowWordHighWord.Appearance")));
            this.rbtnPrizmSettings_LowWordHighWord.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbtnPrizmSettings_LowWordHighWord.BackgroundImage")));
            this.rbtnPrizmSettings_LowWordHighWord.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnPrizmSettings_LowWordHighWord.CheckAlign")));
            this.rbtnPrizmSettings_LowWordHighWord.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbtnPrizmSettings_LowWordHighWord.Dock")));
            this.rbtnPrizmSettings_LowWordHighWord.Enabled = ((bool)(resources.GetObject("rbtnPrizmSettings_LowWordHighWord.Enabled")));
            this.rbtnPrizmSettings_LowWordHighWord.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbtnPrizmSettings_LowWordHighWord.FlatStyle")));
            this.rbtnPrizmSettings_LowWordHighWord.Font = ((System.Drawing.Font)(resources.GetObject("rbtnPrizmSettings_LowWordHighWord.Font")));
            this.rbtnPrizmSettings_LowWordHighWord.Image = ((System.Drawing.Image)(resources.GetObject("rbtnPrizmSettings_LowWordHighWord.Image")));
            this.rbtnPrizmSettings_LowWordHighWord.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnPrizmSettings_LowWordHighWord.ImageAlign")));
            this.rbtnPrizmSettings_LowWordHighWord.ImageIndex = ((int)(resources.GetObject("rbtnPrizmSettings_LowWordHighWord.ImageIndex")));
            this.rbtnPrizmSettings_LowWordHighWord.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbtnPrizmSettings_LowWordHighWord.ImeMode")));
            this.rbtnPrizmSettings_LowWordHighWord.Location = ((System.Drawing.Point)(resources.GetObject("rbtnPrizmSettings_LowWordHighWord.Location")));
            this.rbtnPrizmSettings_LowWordHighWord.Name = "rbtnPrizmSettings_LowWordHighWord";
            this.rbtnPrizmSettings_LowWordHighWord.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbtnPrizmSettings_LowWordHighWord.RightToLeft")));
            this.rbtnPrizmSettings_LowWordHighWord.Size = ((System.Drawing.Size)(resources.GetObject("rbtnPrizmSettings_LowWordHighWord.Size")));
            this.rbtnPrizmSettings_LowWordHighWord.TabIndex = ((int)(resources.GetObject("rbtnPrizmSettings_LowWordHighWord.TabIndex")));
            this.rbtnPrizmSettings_LowWordHighWord.Text = resources.GetString("rbtnPrizmSettings_LowWordHighWord.Text");
            this.rbtnPrizmSettings_LowWordHighWord.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnPrizmSettings_LowWordHighWord.TextAlign")));
            this.rbtnPrizmSettings_LowWordHighWord.Visible = ((bool)(resources.GetObject("rbtnPrizmSettings_LowWordHighWord.Visible")));
            this.rbtnPrizmSettings_LowWordHighWord.CheckedChanged += new System.EventHandler(this.rbtnPrizmSettings_LowWordHighWord_CheckedChanged);
            //
            //rbtnPrizmSettings_HighWordLowWord
            //
            this.rbtnPrizmSettings_HighWordLowWord.AccessibleDescription = resources.GetString("rbtnPrizmSettings_HighWordLowWord.AccessibleDescription");
            this.rbtnPrizmSettings_HighWordLowWord.AccessibleName = resources.GetString("rbtnPrizmSettings_HighWordLowWord.AccessibleName");
            this.rbtnPrizmSettings_HighWordLowWord.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbtnPrizmSettings_HighWordLowWord.Anchor")));
            this.rbtnPrizmSettings_HighWordLowWord.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbtnPrizmSettings_HighWordLowWord.Appearance")));
            this.rbtnPrizmSettings_HighWordLowWord.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbtnPrizmSettings_HighWordLowWord.BackgroundImage")));
            this.rbtnPrizmSettings_HighWordLowWord.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnPrizmSettings_HighWordLowWord.CheckAlign")));
            this.rbtnPrizmSettings_HighWordLowWord.Checked = true;
            this.rbtnPrizmSettings_HighWordLowWord.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbtnPrizmSettings_HighWordLowWord.Dock")));
            this.rbtnPrizmSettings_HighWordLowWord.Enabled = ((bool)(resources.GetObject("rbtnPrizmSettings_HighWordLowWord.Enabled")));
            this.rbtnPrizmSettings_HighWordLowWord.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbtnPrizmSettings_HighWordLowWord.FlatStyle")));
            this.rbtnPrizmSettings_HighWordLowWord.Font = ((System.Drawing.Font)(resources.GetObject("rbtnPrizmSettings_HighWordLowWord.Font")));
            this.rbtnPrizmSettings_HighWordLowWord.Image = ((System.Drawing.Image)(resources.GetObject("rbtnPrizmSettings_HighWordLowWord.Image")));
            this.rbtnPrizmSettings_HighWordLowWord.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnPrizmSettings_HighWordLowWord.ImageAlign")));
            this.rbtnPrizmSettings_HighWordLowWord.ImageIndex = ((int)(resources.GetObject("rbtnPrizmSettings_HighWordLowWord.ImageIndex")));
            this.rbtnPrizmSettings_HighWordLowWord.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbtnPrizmSettings_HighWordLowWord.ImeMode")));
            this.rbtnPrizmSettings_HighWordLowWord.Location = ((System.Drawing.Point)(resources.GetObject("rbtnPrizmSettings_HighWordLowWord.Location")));
            this.rbtnPrizmSettings_HighWordLowWord.Name = "rbtnPrizmSettings_HighWordLowWord";
            this.rbtnPrizmSettings_HighWordLowWord.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbtnPrizmSettings_HighWordLowWord.RightToLeft")));
            this.rbtnPrizmSettings_HighWordLowWord.Size = ((System.Drawing.Size)(resources.GetObject("rbtnPrizmSettings_HighWordLowWord.Size")));
            this.rbtnPrizmSettings_HighWordLowWord.TabIndex = ((int)(resources.GetObject("rbtnPrizmSettings_HighWordLowWord.TabIndex")));
            this.rbtnPrizmSettings_HighWordLowWord.TabStop = true;
            this.rbtnPrizmSettings_HighWordLowWord.Text = resources.GetString("rbtnPrizmSettings_HighWordLowWord.Text");
            this.rbtnPrizmSettings_HighWordLowWord.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnPrizmSettings_HighWordLowWord.TextAlign")));
            this.rbtnPrizmSettings_HighWordLowWord.Visible = ((bool)(resources.GetObject("rbtnPrizmSettings_HighWordLowWord.Visible")));
            this.rbtnPrizmSettings_HighWordLowWord.CheckedChanged += new System.EventHandler(this.rbtnPrizmSettings_HighWordLowWord_CheckedChanged);
            //
            //gbxPrizmSettings_HardwareSettings
            //
            this.gbxPrizmSettings_HardwareSettings.AccessibleDescription = resources.GetString("gbxPrizmSettings_HardwareSettings.AccessibleDescription");
            this.gbxPrizmSettings_HardwareSettings.AccessibleName = resources.GetString("gbxPrizmSettings_HardwareSettings.AccessibleName");
            this.gbxPrizmSettings_HardwareSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbxPrizmSettings_HardwareSettings.Anchor")));
            this.gbxPrizmSettings_HardwareSettings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxPrizmSettings_HardwareSettings.BackgroundImage")));
            this.gbxPrizmSettings_HardwareSettings.Controls.Add(this.lblPrizmSettings1to5400);
            this.gbxPrizmSettings_HardwareSettings.Controls.Add(this.tbxPrizmSettings_Time);
            this.gbxPrizmSettings_HardwareSettings.Controls.Add(this.lblPrizmSettings_TimeInSeconds);
            this.gbxPrizmSettings_HardwareSettings.Controls.Add(this.cbxPrizmSettings_EnableScreenSave);
            this.gbxPrizmSettings_HardwareSettings.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbxPrizmSettings_HardwareSettings.Dock")));
            this.gbxPrizmSettings_HardwareSettings.Enabled = ((bool)(resources.GetObject("gbxPrizmSettings_HardwareSettings.Enabled")));
            this.gbxPrizmSettings_HardwareSettings.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxPrizmSettings_HardwareSettings.Font = ((System.Drawing.Font)(resources.GetObject("gbxPrizmSettings_HardwareSettings.Font")));
            this.gbxPrizmSettings_HardwareSettings.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbxPrizmSettings_HardwareSettings.ImeMode")));
            this.gbxPrizmSettings_HardwareSettings.Location = ((System.Drawing.Point)(resources.GetObject("gbxPrizmSettings_HardwareSettings.Location")));
            this.gbxPrizmSettings_HardwareSettings.Name = "gbxPrizmSettings_HardwareSettings";
            this.gbxPrizmSettings_HardwareSettings.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbxPrizmSettings_HardwareSettings.RightToLeft")));
            this.gbxPrizmSettings_HardwareSettings.Size = ((System.Drawing.Size)(resources.GetObject("gbxPrizmSettings_HardwareSettings.Size")));
            this.gbxPrizmSettings_HardwareSettings.TabIndex = ((int)(resources.GetObject("gbxPrizmSettings_HardwareSettings.TabIndex")));
            this.gbxPrizmSettings_HardwareSettings.TabStop = false;
            this.gbxPrizmSettings_HardwareSettings.Text = resources.GetString("gbxPrizmSettings_HardwareSettings.Text");
            this.gbxPrizmSettings_HardwareSettings.Visible = ((bool)(resources.GetObject("gbxPrizmSettings_HardwareSettings.Visible")));
            //
            //lblPrizmSettings1to5400
            //
            this.lblPrizmSettings1to5400.AccessibleDescription = resources.GetString("lblPrizmSettings1to5400.AccessibleDescription");
            this.lblPrizmSettings1to5400.AccessibleName = resources.GetString("lblPrizmSettings1to5400.AccessibleName");
            this.lblPrizmSettings1to5400.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPrizmSettings1to5400.Anchor")));
            this.lblPrizmSettings1to5400.AutoSize = ((bool)(resources.GetObject("lblPrizmSettings1to5400.AutoSize")));
            this.lblPrizmSettings1to5400.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPrizmSettings1to5400.Dock")));
            this.lblPrizmSettings1to5400.Enabled = ((bool)(resources.GetObject("lblPrizmSettings1to5400.Enabled")));
            this.lblPrizmSettings1to5400.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPrizmSettings1to5400.Font = ((System.Drawing.Font)(resources.GetObject("lblPrizmSettings1to5400.Font")));
            this.lblPrizmSettings1to5400.Image = ((System.Drawing.Image)(resources.GetObject("lblPrizmSettings1to5400.Image")));
            this.lblPrizmSettings1to5400.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrizmSettings1to5400.ImageAlign")));
            this.lblPrizmSettings1to5400.ImageIndex = ((int)(resources.GetObject("lblPrizmSettings1to5400.ImageIndex")));
            this.lblPrizmSettings1to5400.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPrizmSettings1to5400.ImeMode")));
            this.lblPrizmSettings1to5400.Location = ((System.Drawing.Point)(resources.GetObject("lblPrizmSettings1to5400.Location")));
            this.lblPrizmSettings1to5400.Name = "lblPrizmSettings1to5400";
            this.lblPrizmSettings1to5400.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPrizmSettings1to5400.RightToLeft")));
            this.lblPrizmSettings1to5400.Size = ((System.Drawing.Size)(resources.GetObject("lblPrizmSettings1to5400.Size")));
            this.lblPrizmSettings1to5400.TabIndex = ((int)(resources.GetObject("lblPrizmSettings1to5400.TabIndex")));
            this.lblPrizmSettings1to5400.Text = resources.GetString("lblPrizmSettings1to5400.Text");
            this.lblPrizmSettings1to5400.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrizmSettings1to5400.TextAlign")));
            this.lblPrizmSettings1to5400.Visible = ((bool)(resources.GetObject("lblPrizmSettings1to5400.Visible")));
            //
            //tbxPrizmSettings_Time
            //
            this.tbxPrizmSettings_Time.AccessibleDescription = resources.GetString("tbxPrizmSettings_Time.AccessibleDescription");
            this.tbxPrizmSettings_Time.AccessibleName = resources.GetString("tbxPrizmSettings_Time.AccessibleName");
            this.tbxPrizmSettings_Time.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbxPrizmSettings_Time.Anchor")));
            this.tbxPrizmSettings_Time.AutoSize = ((bool)(resources.GetObject("tbxPrizmSettings_Time.AutoSize")));
            this.tbxPrizmSettings_Time.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbxPrizmSettings_Time.BackgroundImage")));
            this.tbxPrizmSettings_Time.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbxPrizmSettings_Time.Dock")));
            this.tbxPrizmSettings_Time.Enabled = ((bool)(resources.GetObject("tbxPrizmSettings_Time.Enabled")));
            this.tbxPrizmSettings_Time.Font = ((System.Drawing.Font)(resources.GetObject("tbxPrizmSettings_Time.Font")));
            this.tbxPrizmSettings_Time.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbxPrizmSettings_Time.ImeMode")));
            this.tbxPrizmSettings_Time.Location = ((System.Drawing.Point)(resources.GetObject("tbxPrizmSettings_Time.Location")));
            this.tbxPrizmSettings_Time.MaxLength = ((int)(resources.GetObject("tbxPrizmSettings_Time.MaxLength")));
            this.tbxPrizmSettings_Time.Multiline = ((bool)(resources.GetObject("tbxPrizmSettings_Time.Multiline")));
            this.tbxPrizmSettings_Time.Name = "tbxPrizmSettings_Time";
            this.tbxPrizmSettings_Time.PasswordChar = ((char)(resources.GetObject("tbxPrizmSettings_Time.PasswordChar")));
            this.tbxPrizmSettings_Time.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbxPrizmSettings_Time.RightToLeft")));
            this.tbxPrizmSettings_Time.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbxPrizmSettings_Time.ScrollBars")));
            this.tbxPrizmSettings_Time.Size = ((System.Drawing.Size)(resources.GetObject("tbxPrizmSettings_Time.Size")));
            this.tbxPrizmSettings_Time.TabIndex = ((int)(resources.GetObject("tbxPrizmSettings_Time.TabIndex")));
            this.tbxPrizmSettings_Time.Text = resources.GetString("tbxPrizmSettings_Time.Text");
            this.tbxPrizmSettings_Time.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbxPrizmSettings_Time.TextAlign")));
            this.tbxPrizmSettings_Time.Visible = ((bool)(resources.GetObject("tbxPrizmSettings_Time.Visible")));
            this.tbxPrizmSettings_Time.WordWrap = ((bool)(resources.GetObject("tbxPrizmSettings_Time.WordWrap")));
            this.tbxPrizmSettings_Time.Leave += new System.EventHandler(this.tbxPrizmSettings_Time_Leave);
            //
            //lblPrizmSettings_TimeInSeconds
            //
            this.lblPrizmSettings_TimeInSeconds.AccessibleDescription = resources.GetString("lblPrizmSettings_TimeInSeconds.AccessibleDescription");
            this.lblPrizmSettings_TimeInSeconds.AccessibleName = resources.GetString("lblPrizmSettings_TimeInSeconds.AccessibleName");
            this.lblPrizmSettings_TimeInSeconds.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPrizmSettings_TimeInSeconds.Anchor")));
            this.lblPrizmSettings_TimeInSeconds.AutoSize = ((bool)(resources.GetObject("lblPrizmSettings_TimeInSeconds.AutoSize")));
            this.lblPrizmSettings_TimeInSeconds.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPrizmSettings_TimeInSeconds.Dock")));
            this.lblPrizmSettings_TimeInSeconds.Enabled = ((bool)(resources.GetObject("lblPrizmSettings_TimeInSeconds.Enabled")));
            this.lblPrizmSettings_TimeInSeconds.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPrizmSettings_TimeInSeconds.Font = ((System.Drawing.Font)(resources.GetObject("lblPrizmSettings_TimeInSeconds.Font")));
            this.lblPrizmSettings_TimeInSeconds.Image = ((System.Drawing.Image)(resources.GetObject("lblPrizmSettings_TimeInSeconds.Image")));
            this.lblPrizmSettings_TimeInSeconds.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrizmSettings_TimeInSeconds.ImageAlign")));
            this.lblPrizmSettings_TimeInSeconds.ImageIndex = ((int)(resources.GetObject("lblPrizmSettings_TimeInSeconds.ImageIndex")));
            this.lblPrizmSettings_TimeInSeconds.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPrizmSettings_TimeInSeconds.ImeMode")));
            this.lblPrizmSettings_TimeInSeconds.Location = ((System.Drawing.Point)(resources.GetObject("lblPrizmSettings_TimeInSeconds.Location")));
            this.lblPrizmSettings_TimeInSeconds.Name = "lblPrizmSettings_TimeInSeconds";
            this.lblPrizmSettings_TimeInSeconds.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPrizmSettings_TimeInSeconds.RightToLeft")));
            this.lblPrizmSettings_TimeInSeconds.Size = ((System.Drawing.Size)(resources.GetObject("lblPrizmSettings_TimeInSeconds.Size")));
            this.lblPrizmSettings_TimeInSeconds.TabIndex = ((int)(resources.GetObject("lblPrizmSettings_TimeInSeconds.TabIndex")));
            this.lblPrizmSettings_TimeInSeconds.Text = resources.GetString("lblPrizmSettings_TimeInSeconds.Text");
            this.lblPrizmSettings_TimeInSeconds.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrizmSettings_TimeInSeconds.TextAlign")));
            this.lblPrizmSettings_TimeInSeconds.Visible = ((bool)(resources.GetObject("lblPrizmSettings_TimeInSeconds.Visible")));
            //
            //cbxPrizmSettings_EnableScreenSave
            //
            this.cbxPrizmSettings_EnableScreenSave.AccessibleDescription = resources.GetString("cbxPrizmSettings_EnableScreenSave.AccessibleDescription");
            this.cbxPrizmSettings_EnableScreenSave.AccessibleName = resources.GetString("cbxPrizmSettings_EnableScreenSave.AccessibleName");
            this.cbxPrizmSettings_EnableScreenSave.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbxPrizmSettings_EnableScreenSave.Anchor")));
            this.cbxPrizmSettings_EnableScreenSave.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cbxPrizmSettings_EnableScreenSave.Appearance")));
            this.cbxPrizmSettings_EnableScreenSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbxPrizmSettings_EnableScreenSave.BackgroundImage")));
            this.cbxPrizmSettings_EnableScreenSave.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbxPrizmSettings_EnableScreenSave.CheckAlign")));
            this.cbxPrizmSettings_EnableScreenSave.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbxPrizmSettings_EnableScreenSave.Dock")));
            this.cbxPrizmSettings_EnableScreenSave.Enabled = ((bool)(resources.GetObject("cbxPrizmSettings_EnableScreenSave.Enabled")));
            this.cbxPrizmSettings_EnableScreenSave.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cbxPrizmSettings_EnableScreenSave.FlatStyle")));
            this.cbxPrizmSettings_EnableScreenSave.Font = ((System.Drawing.Font)(resources.GetObject("cbxPrizmSettings_EnableScreenSave.Font")));
            this.cbxPrizmSettings_EnableScreenSave.Image = ((System.Drawing.Image)(resources.GetObject("cbxPrizmSettings_EnableScreenSave.Image")));
            this.cbxPrizmSettings_EnableScreenSave.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbxPrizmSettings_EnableScreenSave.ImageAlign")));
            this.cbxPrizmSettings_EnableScreenSave.ImageIndex = ((int)(resources.GetObject("cbxPrizmSettings_EnableScreenSave.ImageIndex")));
            this.cbxPrizmSettings_EnableScreenSave.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbxPrizmSettings_EnableScreenSave.ImeMode")));
            this.cbxPrizmSettings_EnableScreenSave.Location = ((System.Drawing.Point)(resources.GetObject("cbxPrizmSettings_EnableScreenSave.Location")));
            this.cbxPrizmSettings_EnableScreenSave.Name = "cbxPrizmSettings_EnableScreenSave";
            this.cbxPrizmSettings_EnableScreenSave.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbxPrizmSettings_EnableScreenSave.RightToLeft")));
            this.cbxPrizmSettings_EnableScreenSave.Size = ((System.Drawing.Size)(resources.GetObject("cbxPrizmSettings_EnableScreenSave.Size")));
            this.cbxPrizmSettings_EnableScreenSave.TabIndex = ((int)(resources.GetObject("cbxPrizmSettings_EnableScreenSave.TabIndex")));
            this.cbxPrizmSettings_EnableScreenSave.Text = resources.GetString("cbxPrizmSettings_EnableScreenSave.Text");
            this.cbxPrizmSettings_EnableScreenSave.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbxPrizmSettings_EnableScreenSave.TextAlign")));
            this.cbxPrizmSettings_EnableScreenSave.Visible = ((bool)(resources.GetObject("cbxPrizmSettings_EnableScreenSave.Visible")));
            this.cbxPrizmSettings_EnableScreenSave.CheckedChanged += new System.EventHandler(this.cbxPrizmSettings_EnableScreenSave_CheckedChanged);
            //
            //PrizmSettings
            //
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.pnlPrizmSettings_Panel);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "PrizmSettings";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.pnlPrizmSettings_Panel.ResumeLayout(false);
            this.gbxPrizmSettings_FloatFormat.ResumeLayout(false);
            this.gbxPrizmSettings_HardwareSettings.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        //Properties definitions
        #region Properties

        public bool EnableScreenSaver
        {
            get { return _EnableScreenSaver; }
            // This sets only the check box. Its CheckedChanged handler then updates
            // _EnableScreenSaver and the time box. If the value already matches, no event fires
            // and nothing changes.
            set { cbxPrizmSettings_EnableScreenSave.Checked = value; }
        }

        /// <summary>
        /// Setting the text here raises no Leave event. The value is stored as given, without the
        /// 5400 limit that the Leave handler applies.
        /// </summary>
        public ushort ScreenSaverTime
        {
            get { return _ScreenSaverTime; }
            // No time set yet (0): the box stays empty.
            set { _ScreenSaverTime = value; tbxPrizmSettings_Time.Text = value > 0 ? value.ToString() : ""; }
        }

        /// <summary>
        /// There is no setter. The value changes only through the radio button handler or the
        /// LowWordHighWordFloatFormat setter.
        /// </summary>
        public bool HighWordLowWordFloatFormat
        {
            get { return _HighWordLowWordFloatFormat; }
        }

        public bool LowWordHighWordFloatFormat
        {
            get { return _LowWordHighWordFloatFormat; }
            // Both buttons and both fields, as their handlers would leave them (a button already checked raises none).
            set { _LowWordHighWordFloatFormat = rbtnPrizmSettings_LowWordHighWord.Checked = value; _HighWordLowWordFloatFormat = rbtnPrizmSettings_HighWordLowWord.Checked = !value; }
        }

        #endregion

        //Member variable definitions
        #region Member Variables

        private bool _EnableScreenSaver;
        private ushort _ScreenSaverTime = 0;
        private bool _HighWordLowWordFloatFormat = true;
        /// <summary>
        /// These defaults stand until a radio button handler runs. InitializeComponent sets Checked
        /// before it attaches the handlers, so that first setting does not update these fields;
        /// they match the button it checks (high word, low word).
        /// </summary>
        private bool _LowWordHighWordFloatFormat = false;
        private System.Windows.Forms.Panel pnlPrizmSettings_Panel;
        private System.Windows.Forms.GroupBox gbxPrizmSettings_FloatFormat;
        private System.Windows.Forms.GroupBox gbxPrizmSettings_HardwareSettings;
        private System.Windows.Forms.RadioButton rbtnPrizmSettings_LowWordHighWord;
        private System.Windows.Forms.RadioButton rbtnPrizmSettings_HighWordLowWord;
        private System.Windows.Forms.TextBox tbxPrizmSettings_Time;
        private System.Windows.Forms.Label lblPrizmSettings_TimeInSeconds;
        private System.Windows.Forms.CheckBox cbxPrizmSettings_EnableScreenSave;
        private System.Windows.Forms.Label lblPrizmSettings1to5400;
        private System.ComponentModel.Container components = null;

        #endregion

        //Method definitions
        #region Methods

        public void setUI(string pstrCulture)
        {
            // Writes a shared culture setting, so it affects everything else that reads
            // CommonConstants.CURRENTCULTURE.
            CommonConstants.CURRENTCULTURE = pstrCulture;

        }

        /// <summary>
        /// This runs only when Checked actually changes, whether the user clicked or the
        /// EnableScreenSaver setter was used.
        /// </summary>
        private void cbxPrizmSettings_EnableScreenSave_CheckedChanged(object sender, System.EventArgs e)
        {
            //AR3385: (Handles cbxPrizmSettings_EnableScreenSave.CheckedChanged)
            if (cbxPrizmSettings_EnableScreenSave.Checked)
            {
                // The time box accepts input only while the screen saver is on, but a stored time
                // is kept when it is turned off.
                tbxPrizmSettings_Time.Enabled = true;
                _EnableScreenSaver = true;
            }
            else
            {
                tbxPrizmSettings_Time.Enabled = false;
                _EnableScreenSaver = false;
            }
        }

        /// <summary>
        /// Both buttons sit in one group box, so checking one unchecks the other and both handlers
        /// run. This keeps the two fields opposite each other.
        /// </summary>
        private void rbtnPrizmSettings_HighWordLowWord_CheckedChanged(object sender, System.EventArgs e)
        {
            //AR876: (Handles rbtnPrizmSettings_HighWordLowWord.CheckedChanged)
            if (rbtnPrizmSettings_HighWordLowWord.Checked)
                _HighWordLowWordFloatFormat = true;
            else
                _HighWordLowWordFloatFormat = false;
        }

        private void rbtnPrizmSettings_LowWordHighWord_CheckedChanged(object sender, System.EventArgs e)
        {
            //AR877: (Handles rbtnPrizmSettings_LowWordHighWord.CheckedChanged)
            if (rbtnPrizmSettings_LowWordHighWord.Checked)
                _LowWordHighWordFloatFormat = true;
            else
                _LowWordHighWordFloatFormat = false;
        }

        /// <summary>
        /// Leave can fire only after the box had focus, which needs the box enabled. So new times
        /// are taken only while the screen saver is on.
        /// </summary>
        private void tbxPrizmSettings_Time_Leave(object sender, System.EventArgs e)
        {
            //AR 3387: (Handles tbxPrizmSettings_Time.Leave)
            ushort lTime;
            // An empty or blank entry is rejected first. ushort.TryParse rejects signs, letters
            // and values above 65535, and the check after it caps the value at 5400. For example,
            // "30" is accepted and "6000" is rejected, while "0" passes.
            if ((tbxPrizmSettings_Time.Text.Trim() != "") && ushort.TryParse(tbxPrizmSettings_Time.Text, out lTime) && (lTime <= 5400))
            {
                // TryParse allows spaces around the number, so " 30 " stores 30. A stored 0 is
                // shown as an empty box when it is written back through ScreenSaverTime.
                _ScreenSaverTime = lTime;
            }
            else
            {
                // On a rejected entry the previous _ScreenSaverTime is kept. Focus is sent back so
                // the user must correct the box before moving on.
                tbxPrizmSettings_Time.Text = "";
                tbxPrizmSettings_Time.Focus();
            }
        }
        #endregion

    }

}
