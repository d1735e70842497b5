/*
 * Lists the system's installed input languages in one list box and lets the user copy chosen ones
 * into a second, sorted list box using the Add and Remove buttons. Both lists hold culture English
 * names as strings. The host calls LoadInstalledLanguages to fill the installed list and preselect
 * US English. setUI only stores a culture string in a shared static setting and changes no
 * control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using ClassList;

namespace ComponentList
{
  public class LanguageConfiguration : System.Windows.Forms.UserControl
  {
    private System.Windows.Forms.Panel pnlLangConfig_Panel;
    private System.Windows.Forms.Button btnLangConfig_Remove;
    private System.Windows.Forms.Button btnLangConfig_Add;
    private System.Windows.Forms.ListBox lbxLangConfig_SelectedLang;
    private System.Windows.Forms.ListBox lbxLangConfig_InstalledLang;
    private System.Windows.Forms.Label lblLangConfig_SelectedLang;
    private System.Windows.Forms.Label lblLangConfig_InstalledLang;
    private System.ComponentModel.Container components = null;

    public LanguageConfiguration()
    {
      InitializeComponent();
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LanguageConfiguration));
      this.pnlLangConfig_Panel = new System.Windows.Forms.Panel();
      this.btnLangConfig_Remove = new System.Windows.Forms.Button();
      this.btnLangConfig_Add = new System.Windows.Forms.Button();
      this.lbxLangConfig_SelectedLang = new System.Windows.Forms.ListBox();
      this.lbxLangConfig_InstalledLang = new System.Windows.Forms.ListBox();
      this.lblLangConfig_SelectedLang = new System.Windows.Forms.Label();
      this.lblLangConfig_InstalledLang = new System.Windows.Forms.Label();
      this.pnlLangConfig_Panel.SuspendLayout();
      this.SuspendLayout();
      //
      // pnlLangConfig_Panel
      //
      this.pnlLangConfig_Panel.AccessibleDescription = resources.GetString("pnlLangConfig_Panel.AccessibleDescription");
      this.pnlLangConfig_Panel.AccessibleName = resources.GetString("pnlLangConfig_Panel.AccessibleName");
      this.pnlLangConfig_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlLangConfig_Panel.Anchor")));
      this.pnlLangConfig_Panel.AutoScroll = ((bool)(resources.GetObject("pnlLangConfig_Panel.AutoScroll")));
      this.pnlLangConfig_Panel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlLangConfig_Panel.AutoScrollMargin")));
      this.pnlLangConfig_Panel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlLangConfig_Panel.AutoScrollMinSize")));
      this.pnlLangConfig_Panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlLangConfig_Panel.BackgroundImage")));
      this.pnlLangConfig_Panel.Controls.Add(this.btnLangConfig_Remove);
      this.pnlLangConfig_Panel.Controls.Add(this.btnLangConfig_Add);
      this.pnlLangConfig_Panel.Controls.Add(this.lbxLangConfig_SelectedLang);
      this.pnlLangConfig_Panel.Controls.Add(this.lbxLangConfig_InstalledLang);
      this.pnlLangConfig_Panel.Controls.Add(this.lblLangConfig_SelectedLang);
      this.pnlLangConfig_Panel.Controls.Add(this.lblLangConfig_InstalledLang);
      this.pnlLangConfig_Panel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlLangConfig_Panel.Dock")));
      this.pnlLangConfig_Panel.Enabled = ((bool)(resources.GetObject("pnlLangConfig_Panel.Enabled")));
      this.pnlLangConfig_Panel.Font = ((System.Drawing.Font)(resources.GetObject("pnlLangConfig_Panel.Font")));
      this.pnlLangConfig_Panel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlLangConfig_Panel.ImeMode")));
      this.pnlLangConfig_Panel.Location = ((System.Drawing.Point)(resources.GetObject("pnlLangConfig_Panel.Location")));
      this.pnlLangConfig_Panel.Name = "pnlLangConfig_Panel";
      this.pnlLangConfig_Panel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlLangConfig_Panel.RightToLeft")));
      this.pnlLangConfig_Panel.Size = ((System.Drawing.Size)(resources.GetObject("pnlLangConfig_Panel.Size")));
      this.pnlLangConfig_Panel.TabIndex = ((int)(resources.GetObject("pnlLangConfig_Panel.TabIndex")));
      this.pnlLangConfig_Panel.Text = resources.GetString("pnlLangConfig_Panel.Text");
      this.pnlLangConfig_Panel.Visible = ((bool)(resources.GetObject("pnlLangConfig_Panel.Visible")));
      //
      // btnLangConfig_Remove
      //
      this.btnLangConfig_Remove.AccessibleDescription = resources.GetString("btnLangConfig_Remove.AccessibleDescription");
      this.btnLangConfig_Remove.AccessibleName = resources.GetString("btnLangConfig_Remove.AccessibleName");
      this.btnLangConfig_Remove.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnLangConfig_Remove.Anchor")));
      this.btnLangConfig_Remove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLangConfig_Remove.BackgroundImage")));
      this.btnLangConfig_Remove.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnLangConfig_Remove.Dock")));
      this.btnLangConfig_Remove.Enabled = ((bool)(resources.GetObject("btnLangConfig_Remove.Enabled")));
      this.btnLangConfig_Remove.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnLangConfig_Remove.FlatStyle")));
      this.btnLangConfig_Remove.Font = ((System.Drawing.Font)(resources.GetObject("btnLangConfig_Remove.Font")));
      this.btnLangConfig_Remove.Image = ((System.Drawing.Image)(resources.GetObject("btnLangConfig_Remove.Image")));
      this.btnLangConfig_Remove.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnLangConfig_Remove.ImageAlign")));
      this.btnLangConfig_Remove.ImageIndex = ((int)(resources.GetObject("btnLangConfig_Remove.ImageIndex")));
      this.btnLangConfig_Remove.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnLangConfig_Remove.ImeMode")));
      this.btnLangConfig_Remove.Location = ((System.Drawing.Point)(resources.GetObject("btnLangConfig_Remove.Location")));
      this.btnLangConfig_Remove.Name = "btnLangConfig_Remove";
      this.btnLangConfig_Remove.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnLangConfig_Remove.RightToLeft")));
      this.btnLangConfig_Remove.Size = ((System.Drawing.Size)(resources.GetObject("btnLangConfig_Remove.Size")));
      this.btnLangConfig_Remove.TabIndex = ((int)(resources.GetObject("btnLangConfig_Remove.TabIndex")));
      this.btnLangConfig_Remove.Text = resources.GetString("btnLangConfig_Remove.Text");
      this.btnLangConfig_Remove.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnLangConfig_Remove.TextAlign")));
      this.btnLangConfig_Remove.Visible = ((bool)(resources.GetObject("btnLangConfig_Remove.Visible")));
      this.btnLangConfig_Remove.Click += new System.EventHandler(this.btnLangConfig_Remove_Click);
      //
      // btnLangConfig_Add
      //
      this.btnLangConfig_Add.AccessibleDescription = resources.GetString("btnLangConfig_Add.AccessibleDescription");
      this.btnLangConfig_Add.AccessibleName = resources.GetString("btnLangConfig_Add.AccessibleName");
      this.btnLangConfig_Add.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnLangConfig_Add.Anchor")));
      this.btnLangConfig_Add.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLangConfig_Add.BackgroundImage")));
      this.btnLangConfig_Add.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnLangConfig_Add.Dock")));
      this.btnLangConfig_Add.Enabled = ((bool)(resources.GetObject("btnLangConfig_Add.Enabled")));
      this.btnLangConfig_Add.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnLangConfig_Add.FlatStyle")));
      this.btnLangConfig_Add.Font = ((System.Drawing.Font)(resources.GetObject("btnLangConfig_Add.Font")));
      this.btnLangConfig_Add.Image = ((System.Drawing.Image)(resources.GetObject("btnLangConfig_Add.Image")));
      this.btnLangConfig_Add.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnLangConfig_Add.ImageAlign")));
      this.btnLangConfig_Add.ImageIndex = ((int)(resources.GetObject("btnLangConfig_Add.ImageIndex")));
      this.btnLangConfig_Add.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnLangConfig_Add.ImeMode")));
      this.btnLangConfig_Add.Location = ((System.Drawing.Point)(resources.GetObject("btnLangConfig_Add.Location")));
      this.btnLangConfig_Add.Name = "btnLangConfig_Add";
      this.btnLangConfig_Add.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnLangConfig_Add.RightToLeft")));
      this.btnLangConfig_Add.Size = ((System.Drawing.Size)(resources.GetObject("btnLangConfig_Add.Size")));
      this.btnLangConfig_Add.TabIndex = ((int)(resources.GetObject("btnLangConfig_Add.TabIndex")));
      this.btnLangConfig_Add.Text = resources.GetString("btnLangConfig_Add.Text");
      this.btnLangConfig_Add.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnLangConfig_Add.TextAlign")));
      this.btnLangConfig_Add.Visible = ((bool)(resources.GetObject("btnLangConfig_Add.Visible")));
      this.btnLangConfig_Add.Click += new System.EventHandler(this.btnLangConfig_Add_Click);
      //
      // lbxLangConfig_SelectedLang
      //
      this.lbxLangConfig_SelectedLang.AccessibleDescription = resources.GetString("lbxLangConfig_SelectedLang.AccessibleDescription");
      this.lbxLangConfig_SelectedLang.AccessibleName = resources.GetString("lbxLangConfig_SelectedLang.AccessibleName");
      this.lbxLangConfig_SelectedLang.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbxLangConfig_SelectedLang.Anchor")));
      this.lbxLangConfig_SelectedLang.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbxLangConfig_SelectedLang.BackgroundImage")));
      this.lbxLangConfig_SelectedLang.ColumnWidth = ((int)(resources.GetObject("lbxLangConfig_SelectedLang.ColumnWidth")));
      this.lbxLangConfig_SelectedLang.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbxLangConfig_SelectedLang.Dock")));
      this.lbxLangConfig_SelectedLang.Enabled = ((bool)(resources.GetObject("lbxLangConfig_SelectedLang.Enabled")));
      this.lbxLangConfig_SelectedLang.Font = ((System.Drawing.Font)(resources.GetObject("lbxLangConfig_SelectedLang.Font")));
      this.lbxLangConfig_SelectedLang.HorizontalExtent = ((int)(resources.GetObject("lbxLangConfig_SelectedLang.HorizontalExtent")));
      this.lbxLangConfig_SelectedLang.HorizontalScrollbar = ((bool)(resources.GetObject("lbxLangConfig_SelectedLang.HorizontalScrollbar")));
      this.lbxLangConfig_SelectedLang.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbxLangConfig_SelectedLang.ImeMode")));
      this.lbxLangConfig_SelectedLang.IntegralHeight = ((bool)(resources.GetObject("lbxLangConfig_SelectedLang.IntegralHeight")));
      this.lbxLangConfig_SelectedLang.ItemHeight = ((int)(resources.GetObject("lbxLangConfig_SelectedLang.ItemHeight")));
      this.lbxLangConfig_SelectedLang.Location = ((System.Drawing.Point)(resources.GetObject("lbxLangConfig_SelectedLang.Location")));
      this.lbxLangConfig_SelectedLang.Name = "lbxLangConfig_SelectedLang";
      this.lbxLangConfig_SelectedLang.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbxLangConfig_SelectedLang.RightToLeft")));
      this.lbxLangConfig_SelectedLang.ScrollAlwaysVisible = ((bool)(resources.GetObject("lbxLangConfig_SelectedLang.ScrollAlwaysVisible")));
      this.lbxLangConfig_SelectedLang.Size = ((System.Drawing.Size)(resources.GetObject("lbxLangConfig_SelectedLang.Size")));
      this.lbxLangConfig_SelectedLang.Sorted = true;
      this.lbxLangConfig_SelectedLang.TabIndex = ((int)(resources.GetObject("lbxLangConfig_SelectedLang.TabIndex")));
      this.lbxLangConfig_SelectedLang.Visible = ((bool)(resources.GetObject("lbxLangConfig_SelectedLang.Visible")));
      //
      // lbxLangConfig_InstalledLang
      //
      this.lbxLangConfig_InstalledLang.AccessibleDescription = resources.GetString("lbxLangConfig_InstalledLang.AccessibleDescription");
      this.lbxLangConfig_InstalledLang.AccessibleName = resources.GetString("lbxLangConfig_InstalledLang.AccessibleName");
      this.lbxLangConfig_InstalledLang.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbxLangConfig_InstalledLang.Anchor")));
      this.lbxLangConfig_InstalledLang.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbxLangConfig_InstalledLang.BackgroundImage")));
      this.lbxLangConfig_InstalledLang.ColumnWidth = ((int)(resources.GetObject("lbxLangConfig_InstalledLang.ColumnWidth")));
      this.lbxLangConfig_InstalledLang.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbxLangConfig_InstalledLang.Dock")));
      this.lbxLangConfig_InstalledLang.Enabled = ((bool)(resources.GetObject("lbxLangConfig_InstalledLang.Enabled")));
      this.lbxLangConfig_InstalledLang.Font = ((System.Drawing.Font)(resources.GetObject("lbxLangConfig_InstalledLang.Font")));
      this.lbxLangConfig_InstalledLang.HorizontalExtent = ((int)(resources.GetObject("lbxLangConfig_InstalledLang.HorizontalExtent")));
      this.lbxLangConfig_InstalledLang.HorizontalScrollbar = ((bool)(resources.GetObject("lbxLangConfig_InstalledLang.HorizontalScrollbar")));
      this.lbxLangConfig_InstalledLang.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbxLangConfig_InstalledLang.ImeMode")));
      this.lbxLangConfig_InstalledLang.IntegralHeight = ((bool)(resources.GetObject("lbxLangConfig_InstalledLang.IntegralHeight")));
      this.lbxLangConfig_InstalledLang.ItemHeight = ((int)(resources.GetObject("lbxLangConfig_InstalledLang.ItemHeight")));
      this.lbxLangConfig_InstalledLang.Location = ((System.Drawing.Point)(resources.GetObject("lbxLangConfig_InstalledLang.Location")));
      this.lbxLangConfig_InstalledLang.Name = "lbxLangConfig_InstalledLang";
      this.lbxLangConfig_InstalledLang.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbxLangConfig_InstalledLang.RightToLeft")));
      this.lbxLangConfig_InstalledLang.ScrollAlwaysVisible = ((bool)(resources.GetObject("lbxLangConfig_InstalledLang.ScrollAlwaysVisible")));
      this.lbxLangConfig_InstalledLang.Size = ((System.Drawing.Size)(resources.GetObject("lbxLangConfig_InstalledLang.Size")));
      this.lbxLangConfig_InstalledLang.TabIndex = ((int)(resources.GetObject("lbxLangConfig_InstalledLang.TabIndex")));
      this.lbxLangConfig_InstalledLang.Visible = ((bool)(resources.GetObject("lbxLangConfig_InstalledLang.Visible")));
      //
      // lblLangConfig_SelectedLang
      //
      this.lblLangConfig_SelectedLang.AccessibleDescription = resources.GetString("lblLangConfig_SelectedLang.AccessibleDescription");
      this.lblLangConfig_SelectedLang.AccessibleName = resources.GetString("lblLangConfig_SelectedLang.AccessibleName");
      this.lblLangConfig_SelectedLang.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblLangConfig_SelectedLang.Anchor")));
      this.lblLangConfig_SelectedLang.AutoSize = ((bool)(resources.GetObject("lblLangConfig_SelectedLang.AutoSize")));
      this.lblLangConfig_SelectedLang.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblLangConfig_SelectedLang.Dock")));
      this.lblLangConfig_SelectedLang.Enabled = ((bool)(resources.GetObject("lblLangConfig_SelectedLang.Enabled")));
      this.lblLangConfig_SelectedLang.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.lblLangConfig_SelectedLang.Font = ((System.Drawing.Font)(resources.GetObject("lblLangConfig_SelectedLang.Font")));
      this.lblLangConfig_SelectedLang.Image = ((System.Drawing.Image)(resources.GetObject("lblLangConfig_SelectedLang.Image")));
      this.lblLangConfig_SelectedLang.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblLangConfig_SelectedLang.ImageAlign")));
      this.lblLangConfig_SelectedLang.ImageIndex = ((int)(resources.GetObject("lblLangConfig_SelectedLang.ImageIndex")));
      this.lblLangConfig_SelectedLang.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblLangConfig_SelectedLang.ImeMode")));
      this.lblLangConfig_SelectedLang.Location = ((System.Drawing.Point)(resources.GetObject("lblLangConfig_SelectedLang.Location")));
      this.lblLangConfig_SelectedLang.Name = "lblLangConfig_SelectedLang";
      this.lblLangConfig_SelectedLang.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblLangConfig_SelectedLang.RightToLeft")));
      this.lblLangConfig_SelectedLang.Size = ((System.Drawing.Size)(resources.GetObject("lblLangConfig_SelectedLang.Size")));
      this.lblLangConfig_SelectedLang.TabIndex = ((int)(resources.GetObject("lblLangConfig_SelectedLang.TabIndex")));
      this.lblLangConfig_SelectedLang.Text = resources.GetString("lblLangConfig_SelectedLang.Text");
      this.lblLangConfig_SelectedLang.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblLangConfig_SelectedLang.TextAlign")));
      this.lblLangConfig_SelectedLang.Visible = ((bool)(resources.GetObject("lblLangConfig_SelectedLang.Visible")));
      //
      // lblLangConfig_InstalledLang
      //
      this.lblLangConfig_InstalledLang.AccessibleDescription = resources.GetString("lblLangConfig_InstalledLang.AccessibleDescription");
      this.lblLangConfig_InstalledLang.AccessibleName = resources.GetString("lblLangConfig_InstalledLang.AccessibleName");
      this.lblLangConfig_InstalledLang.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblLangConfig_InstalledLang.Anchor")));
      this.lblLangConfig_InstalledLang.AutoSize = ((bool)(resources.GetObject("lblLangConfig_InstalledLang.AutoSize")));
      this.lblLangConfig_InstalledLang.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblLangConfig_InstalledLang.Dock")));
      this.lblLangConfig_InstalledLang.Enabled = ((bool)(resources.GetObject("lblLangConfig_InstalledLang.Enabled")));
      this.lblLangConfig_InstalledLang.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.lblLangConfig_InstalledLang.Font = ((System.Drawing.Font)(resources.GetObject("lblLangConfig_InstalledLang.Font")));
      this.lblLangConfig_InstalledLang.Image = ((System.Drawing.Image)(resources.GetObject("lblLangConfig_InstalledLang.Image")));
      this.lblLangConfig_InstalledLang.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblLangConfig_InstalledLang.ImageAlign")));
      this.lblLangConfig_InstalledLang.ImageIndex = ((int)(resources.GetObject("lblLangConfig_InstalledLang.ImageIndex")));
      this.lblLangConfig_InstalledLang.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblLangConfig_InstalledLang.ImeMode")));
      this.lblLangConfig_InstalledLang.Location = ((System.Drawing.Point)(resources.GetObject("lblLangConfig_InstalledLang.Location")));
      this.lblLangConfig_InstalledLang.Name = "lblLangConfig_InstalledLang";
      this.lblLangConfig_InstalledLang.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblLangConfig_InstalledLang.RightToLeft")));
      this.lblLangConfig_InstalledLang.Size = ((System.Drawing.Size)(resources.GetObject("lblLangConfig_InstalledLang.Size")));
      this.lblLangConfig_InstalledLang.TabIndex = ((int)(resources.GetObject("lblLangConfig_InstalledLang.TabIndex")));
      this.lblLangConfig_InstalledLang.Text = resources.GetString("lblLangConfig_InstalledLang.Text");
      this.lblLangConfig_InstalledLang.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblLangConfig_InstalledLang.TextAlign")));
      this.lblLangConfig_InstalledLang.Visible = ((bool)(resources.GetObject("lblLangConfig_InstalledLang.Visible")));
      //
      // LanguageConfiguration
      //
      this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
      this.AccessibleName = resources.GetString("$this.AccessibleName");
      this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
      this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
      this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.Controls.Add(this.pnlLangConfig_Panel);
      this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
      this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
      this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
      this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
      this.Name = "LanguageConfiguration";
      this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
      this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
      this.pnlLangConfig_Panel.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion

    #region Public Methods
    public void LoadInstalledLanguages()
    {
      // Only the installed list is cleared here; the selected list keeps whatever items it already
      // holds.
      lbxLangConfig_InstalledLang.Items.Clear();
      foreach(InputLanguage lang in InputLanguage.InstalledInputLanguages)
      {
        lbxLangConfig_InstalledLang.Items.Add(lang.Culture.EnglishName);

        // Culture.ToString() returns the culture name, so an installed en-US layout puts its
        // English name, such as "English (United States)", into the selected list.
        if(lang.Culture.ToString() == "en-US")
          lbxLangConfig_SelectedLang.Items.Add(lang.Culture.EnglishName);
      }
    }

    public void setUI(string pstrCulture)
    {
      CommonConstants.CURRENTCULTURE = pstrCulture;
    }
    #endregion

    #region Private Functions
    #region Button
    private void btnLangConfig_Add_Click(object sender, System.EventArgs e)
    {
      // Only SelectedItem, the first selected entry, is copied; Contains compares the name
      // strings, so a language already chosen is not added twice.
      if(lbxLangConfig_InstalledLang.SelectedItems.Count > 0)
      {
        if(!lbxLangConfig_SelectedLang.Items.Contains(lbxLangConfig_InstalledLang.SelectedItem))
          lbxLangConfig_SelectedLang.Items.Add(lbxLangConfig_InstalledLang.SelectedItem);
      }
    }

    private void btnLangConfig_Remove_Click(object sender, System.EventArgs e)
    {
      // Items leave only the chosen list; the installed list is not changed.
      if(lbxLangConfig_SelectedLang.SelectedItems.Count > 0)
      {
        lbxLangConfig_SelectedLang.Items.Remove(lbxLangConfig_SelectedLang.SelectedItem);
      }
    }
    #endregion
    #endregion
  }
}
