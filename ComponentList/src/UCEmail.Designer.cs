namespace ComponentList
{
  partial class UCEmail
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCEmail));
      this.btnInsertTag = new System.Windows.Forms.Button();
      this.tsbAddGroupBCC = new System.Windows.Forms.ToolStripButton();
      this.tspAddTagBCC = new System.Windows.Forms.ToolStrip();
      this.tsbAddTagBCC = new System.Windows.Forms.ToolStripButton();
      this.tspAddGroupBCC = new System.Windows.Forms.ToolStrip();
      this.tspAddConstantBCC = new System.Windows.Forms.ToolStrip();
      this.tsbAddConstantBCC = new System.Windows.Forms.ToolStripButton();
      this.gpbxContactBCC = new System.Windows.Forms.GroupBox();
      this.lvBCCContactList = new System.Windows.Forms.ListView();
      this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
      this.btnRemoveBCCContact = new System.Windows.Forms.Button();
      this.btnRemoveCCContact = new System.Windows.Forms.Button();
      this.tsbAddConstantCC = new System.Windows.Forms.ToolStripButton();
      this.checkBox2 = new System.Windows.Forms.CheckBox();
      this.rtbxEmailBody = new System.Windows.Forms.RichTextBox();
      this.lblSubject = new System.Windows.Forms.Label();
      this.tspAddConstantCC = new System.Windows.Forms.ToolStrip();
      this.tspAddGroupTO = new System.Windows.Forms.ToolStrip();
      this.tsbAddGroupTO = new System.Windows.Forms.ToolStripButton();
      this.pnlAllContactAndSubject = new System.Windows.Forms.Panel();
      this.gpbxAllContactSubject = new System.Windows.Forms.GroupBox();
      this.gpbxContactCC = new System.Windows.Forms.GroupBox();
      this.lvCCContactList = new System.Windows.Forms.ListView();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
      this.tspAddGroupCC = new System.Windows.Forms.ToolStrip();
      this.tsbAddGroupCC = new System.Windows.Forms.ToolStripButton();
      this.tspAddTagCC = new System.Windows.Forms.ToolStrip();
      this.tsbAddTagCC = new System.Windows.Forms.ToolStripButton();
      this.gpbxContactTo = new System.Windows.Forms.GroupBox();
      this.lvToContactList = new System.Windows.Forms.ListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.tspAddTagTO = new System.Windows.Forms.ToolStrip();
      this.tsbAddTagTO = new System.Windows.Forms.ToolStripButton();
      this.tspAddConstantTO = new System.Windows.Forms.ToolStrip();
      this.tsbAddConstantTO = new System.Windows.Forms.ToolStripButton();
      this.btnRemoveToContact = new System.Windows.Forms.Button();
      this.tbxSubject = new System.Windows.Forms.TextBox();
      this.pnlBodyAndAttachment = new System.Windows.Forms.Panel();
      this.gpbxAttachment = new System.Windows.Forms.GroupBox();
      this.radioButton3 = new System.Windows.Forms.RadioButton();
      this.checkBox1 = new System.Windows.Forms.CheckBox();
      this.button5 = new System.Windows.Forms.Button();
      this.radioButton2 = new System.Windows.Forms.RadioButton();
      this.radioButton1 = new System.Windows.Forms.RadioButton();
      this.comboBox1 = new System.Windows.Forms.ComboBox();
      this.btnHelp = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
      this.selectGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.tspAddTagBCC.SuspendLayout();
      this.tspAddGroupBCC.SuspendLayout();
      this.tspAddConstantBCC.SuspendLayout();
      this.gpbxContactBCC.SuspendLayout();
      this.tspAddConstantCC.SuspendLayout();
      this.tspAddGroupTO.SuspendLayout();
      this.pnlAllContactAndSubject.SuspendLayout();
      this.gpbxAllContactSubject.SuspendLayout();
      this.gpbxContactCC.SuspendLayout();
      this.tspAddGroupCC.SuspendLayout();
      this.tspAddTagCC.SuspendLayout();
      this.gpbxContactTo.SuspendLayout();
      this.tspAddTagTO.SuspendLayout();
      this.tspAddConstantTO.SuspendLayout();
      this.pnlBodyAndAttachment.SuspendLayout();
      this.gpbxAttachment.SuspendLayout();
      this.contextMenuStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnInsertTag
      // 
      this.btnInsertTag.Location = new System.Drawing.Point(698, 24);
      this.btnInsertTag.Name = "btnInsertTag";
      this.btnInsertTag.Size = new System.Drawing.Size(73, 26);
      this.btnInsertTag.TabIndex = 10;
      this.btnInsertTag.Text = "Insert tag";
      this.btnInsertTag.UseVisualStyleBackColor = true;
      this.btnInsertTag.Click += new System.EventHandler(this.button3_Click_1);
      // 
      // tsbAddGroupBCC
      // 
      this.tsbAddGroupBCC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbAddGroupBCC.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddGroupBCC.Image")));
      this.tsbAddGroupBCC.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbAddGroupBCC.Name = "tsbAddGroupBCC";
      this.tsbAddGroupBCC.Size = new System.Drawing.Size(23, 22);
      this.tsbAddGroupBCC.Text = "toolStripButton3";
      this.tsbAddGroupBCC.ToolTipText = "Select group.";
      this.tsbAddGroupBCC.Click += new System.EventHandler(this.toolStripButton7_Click);
      // 
      // tspAddTagBCC
      // 
      this.tspAddTagBCC.Dock = System.Windows.Forms.DockStyle.None;
      this.tspAddTagBCC.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tspAddTagBCC.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddTagBCC});
      this.tspAddTagBCC.Location = new System.Drawing.Point(47, 19);
      this.tspAddTagBCC.Name = "tspAddTagBCC";
      this.tspAddTagBCC.Size = new System.Drawing.Size(26, 25);
      this.tspAddTagBCC.TabIndex = 42;
      this.tspAddTagBCC.Text = "toolStrip8";
      // 
      // tsbAddTagBCC
      // 
      this.tsbAddTagBCC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbAddTagBCC.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddTagBCC.Image")));
      this.tsbAddTagBCC.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbAddTagBCC.Name = "tsbAddTagBCC";
      this.tsbAddTagBCC.Size = new System.Drawing.Size(23, 22);
      this.tsbAddTagBCC.Text = "toolStripButton2";
      this.tsbAddTagBCC.ToolTipText = "Select tag.";
      this.tsbAddTagBCC.Click += new System.EventHandler(this.toolStripButton8_Click);
      // 
      // tspAddGroupBCC
      // 
      this.tspAddGroupBCC.Dock = System.Windows.Forms.DockStyle.None;
      this.tspAddGroupBCC.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tspAddGroupBCC.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddGroupBCC});
      this.tspAddGroupBCC.Location = new System.Drawing.Point(80, 19);
      this.tspAddGroupBCC.Name = "tspAddGroupBCC";
      this.tspAddGroupBCC.Size = new System.Drawing.Size(26, 25);
      this.tspAddGroupBCC.TabIndex = 43;
      this.tspAddGroupBCC.Text = "toolStrip7";
      // 
      // tspAddConstantBCC
      // 
      this.tspAddConstantBCC.Dock = System.Windows.Forms.DockStyle.None;
      this.tspAddConstantBCC.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tspAddConstantBCC.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddConstantBCC});
      this.tspAddConstantBCC.Location = new System.Drawing.Point(14, 19);
      this.tspAddConstantBCC.Name = "tspAddConstantBCC";
      this.tspAddConstantBCC.Size = new System.Drawing.Size(26, 25);
      this.tspAddConstantBCC.TabIndex = 41;
      this.tspAddConstantBCC.Text = "toolStrip9";
      // 
      // tsbAddConstantBCC
      // 
      this.tsbAddConstantBCC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbAddConstantBCC.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddConstantBCC.Image")));
      this.tsbAddConstantBCC.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbAddConstantBCC.Name = "tsbAddConstantBCC";
      this.tsbAddConstantBCC.Size = new System.Drawing.Size(23, 22);
      this.tsbAddConstantBCC.Text = "toolStripButton1";
      this.tsbAddConstantBCC.ToolTipText = "Select from contact book.";
      this.tsbAddConstantBCC.Click += new System.EventHandler(this.toolStripButton9_Click);
      // 
      // gpbxContactBCC
      // 
      this.gpbxContactBCC.Controls.Add(this.lvBCCContactList);
      this.gpbxContactBCC.Controls.Add(this.tspAddGroupBCC);
      this.gpbxContactBCC.Controls.Add(this.tspAddTagBCC);
      this.gpbxContactBCC.Controls.Add(this.tspAddConstantBCC);
      this.gpbxContactBCC.Controls.Add(this.btnRemoveBCCContact);
      this.gpbxContactBCC.Location = new System.Drawing.Point(516, 11);
      this.gpbxContactBCC.Name = "gpbxContactBCC";
      this.gpbxContactBCC.Size = new System.Drawing.Size(249, 167);
      this.gpbxContactBCC.TabIndex = 46;
      this.gpbxContactBCC.TabStop = false;
      this.gpbxContactBCC.Text = "Bcc";
      // 
      // lvBCCContactList
      // 
      this.lvBCCContactList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
      this.lvBCCContactList.FullRowSelect = true;
      this.lvBCCContactList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      this.lvBCCContactList.Location = new System.Drawing.Point(12, 47);
      this.lvBCCContactList.Name = "lvBCCContactList";
      this.lvBCCContactList.Size = new System.Drawing.Size(227, 108);
      this.lvBCCContactList.TabIndex = 46;
      this.lvBCCContactList.UseCompatibleStateImageBehavior = false;
      this.lvBCCContactList.View = System.Windows.Forms.View.Details;
      // 
      // columnHeader5
      // 
      this.columnHeader5.Width = 193;
      // 
      // columnHeader6
      // 
      this.columnHeader6.Width = 0;
      // 
      // btnRemoveBCCContact
      // 
      this.btnRemoveBCCContact.Location = new System.Drawing.Point(214, 24);
      this.btnRemoveBCCContact.Name = "btnRemoveBCCContact";
      this.btnRemoveBCCContact.Size = new System.Drawing.Size(25, 20);
      this.btnRemoveBCCContact.TabIndex = 40;
      this.btnRemoveBCCContact.Text = "X";
      this.btnRemoveBCCContact.UseVisualStyleBackColor = true;
      this.btnRemoveBCCContact.Click += new System.EventHandler(this.button12_Click);
      // 
      // btnRemoveCCContact
      // 
      this.btnRemoveCCContact.Location = new System.Drawing.Point(213, 24);
      this.btnRemoveCCContact.Name = "btnRemoveCCContact";
      this.btnRemoveCCContact.Size = new System.Drawing.Size(25, 20);
      this.btnRemoveCCContact.TabIndex = 40;
      this.btnRemoveCCContact.Text = "X";
      this.btnRemoveCCContact.UseVisualStyleBackColor = true;
      this.btnRemoveCCContact.Click += new System.EventHandler(this.button9_Click_1);
      // 
      // tsbAddConstantCC
      // 
      this.tsbAddConstantCC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbAddConstantCC.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddConstantCC.Image")));
      this.tsbAddConstantCC.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbAddConstantCC.Name = "tsbAddConstantCC";
      this.tsbAddConstantCC.Size = new System.Drawing.Size(23, 22);
      this.tsbAddConstantCC.Text = "toolStripButton1";
      this.tsbAddConstantCC.ToolTipText = "Select from contact book.";
      this.tsbAddConstantCC.Click += new System.EventHandler(this.toolStripButton6_Click);
      // 
      // checkBox2
      // 
      this.checkBox2.AutoSize = true;
      this.checkBox2.Location = new System.Drawing.Point(550, 21);
      this.checkBox2.Name = "checkBox2";
      this.checkBox2.Size = new System.Drawing.Size(78, 17);
      this.checkBox2.TabIndex = 8;
      this.checkBox2.Text = "Alarm Data";
      this.checkBox2.UseVisualStyleBackColor = true;
      this.checkBox2.Visible = false;
      this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
      // 
      // rtbxEmailBody
      // 
      this.rtbxEmailBody.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.rtbxEmailBody.Location = new System.Drawing.Point(6, 56);
      this.rtbxEmailBody.Name = "rtbxEmailBody";
      this.rtbxEmailBody.Size = new System.Drawing.Size(765, 202);
      this.rtbxEmailBody.TabIndex = 0;
      this.rtbxEmailBody.Text = "";
      this.rtbxEmailBody.KeyDown += new System.Windows.Forms.KeyEventHandler(this.richTextBox1_KeyDown);
      this.rtbxEmailBody.SelectionChanged += new System.EventHandler(this.richTextBox1_SelectionChanged);
      this.rtbxEmailBody.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.richTextBox1_MouseDoubleClick);
      this.rtbxEmailBody.MouseClick += new System.Windows.Forms.MouseEventHandler(this.richTextBox1_MouseClick);
      this.rtbxEmailBody.DoubleClick += new System.EventHandler(this.richTextBox1_DoubleClick);
      this.rtbxEmailBody.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.richTextBox1_KeyPress);
      this.rtbxEmailBody.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
      // 
      // lblSubject
      // 
      this.lblSubject.AutoSize = true;
      this.lblSubject.Location = new System.Drawing.Point(17, 189);
      this.lblSubject.Name = "lblSubject";
      this.lblSubject.Size = new System.Drawing.Size(43, 13);
      this.lblSubject.TabIndex = 47;
      this.lblSubject.Text = "Subject";
      // 
      // tspAddConstantCC
      // 
      this.tspAddConstantCC.Dock = System.Windows.Forms.DockStyle.None;
      this.tspAddConstantCC.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tspAddConstantCC.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddConstantCC});
      this.tspAddConstantCC.Location = new System.Drawing.Point(14, 19);
      this.tspAddConstantCC.Name = "tspAddConstantCC";
      this.tspAddConstantCC.Size = new System.Drawing.Size(26, 25);
      this.tspAddConstantCC.TabIndex = 41;
      this.tspAddConstantCC.Text = "toolStrip6";
      // 
      // tspAddGroupTO
      // 
      this.tspAddGroupTO.Dock = System.Windows.Forms.DockStyle.None;
      this.tspAddGroupTO.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tspAddGroupTO.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddGroupTO});
      this.tspAddGroupTO.Location = new System.Drawing.Point(80, 19);
      this.tspAddGroupTO.Name = "tspAddGroupTO";
      this.tspAddGroupTO.Size = new System.Drawing.Size(26, 25);
      this.tspAddGroupTO.TabIndex = 43;
      this.tspAddGroupTO.Text = "toolStrip3";
      // 
      // tsbAddGroupTO
      // 
      this.tsbAddGroupTO.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbAddGroupTO.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddGroupTO.Image")));
      this.tsbAddGroupTO.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbAddGroupTO.Name = "tsbAddGroupTO";
      this.tsbAddGroupTO.Size = new System.Drawing.Size(23, 22);
      this.tsbAddGroupTO.Text = "toolStripButton3";
      this.tsbAddGroupTO.ToolTipText = "Select group.";
      this.tsbAddGroupTO.Click += new System.EventHandler(this.toolStripButton4_Click);
      // 
      // pnlAllContactAndSubject
      // 
      this.pnlAllContactAndSubject.Controls.Add(this.gpbxAllContactSubject);
      this.pnlAllContactAndSubject.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlAllContactAndSubject.Location = new System.Drawing.Point(0, 0);
      this.pnlAllContactAndSubject.Name = "pnlAllContactAndSubject";
      this.pnlAllContactAndSubject.Size = new System.Drawing.Size(780, 223);
      this.pnlAllContactAndSubject.TabIndex = 27;
      // 
      // gpbxAllContactSubject
      // 
      this.gpbxAllContactSubject.Controls.Add(this.lblSubject);
      this.gpbxAllContactSubject.Controls.Add(this.gpbxContactBCC);
      this.gpbxAllContactSubject.Controls.Add(this.gpbxContactCC);
      this.gpbxAllContactSubject.Controls.Add(this.gpbxContactTo);
      this.gpbxAllContactSubject.Controls.Add(this.tbxSubject);
      this.gpbxAllContactSubject.Location = new System.Drawing.Point(6, 1);
      this.gpbxAllContactSubject.Name = "gpbxAllContactSubject";
      this.gpbxAllContactSubject.Size = new System.Drawing.Size(771, 216);
      this.gpbxAllContactSubject.TabIndex = 22;
      this.gpbxAllContactSubject.TabStop = false;
      // 
      // gpbxContactCC
      // 
      this.gpbxContactCC.Controls.Add(this.lvCCContactList);
      this.gpbxContactCC.Controls.Add(this.tspAddGroupCC);
      this.gpbxContactCC.Controls.Add(this.tspAddTagCC);
      this.gpbxContactCC.Controls.Add(this.tspAddConstantCC);
      this.gpbxContactCC.Controls.Add(this.btnRemoveCCContact);
      this.gpbxContactCC.Location = new System.Drawing.Point(261, 11);
      this.gpbxContactCC.Name = "gpbxContactCC";
      this.gpbxContactCC.Size = new System.Drawing.Size(249, 167);
      this.gpbxContactCC.TabIndex = 45;
      this.gpbxContactCC.TabStop = false;
      this.gpbxContactCC.Text = "Cc";
      // 
      // lvCCContactList
      // 
      this.lvCCContactList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
      this.lvCCContactList.FullRowSelect = true;
      this.lvCCContactList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      this.lvCCContactList.Location = new System.Drawing.Point(11, 47);
      this.lvCCContactList.Name = "lvCCContactList";
      this.lvCCContactList.Size = new System.Drawing.Size(227, 108);
      this.lvCCContactList.TabIndex = 45;
      this.lvCCContactList.UseCompatibleStateImageBehavior = false;
      this.lvCCContactList.View = System.Windows.Forms.View.Details;
      // 
      // columnHeader3
      // 
      this.columnHeader3.Width = 193;
      // 
      // columnHeader4
      // 
      this.columnHeader4.Width = 0;
      // 
      // tspAddGroupCC
      // 
      this.tspAddGroupCC.Dock = System.Windows.Forms.DockStyle.None;
      this.tspAddGroupCC.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tspAddGroupCC.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddGroupCC});
      this.tspAddGroupCC.Location = new System.Drawing.Point(80, 19);
      this.tspAddGroupCC.Name = "tspAddGroupCC";
      this.tspAddGroupCC.Size = new System.Drawing.Size(26, 25);
      this.tspAddGroupCC.TabIndex = 43;
      this.tspAddGroupCC.Text = "toolStrip4";
      // 
      // tsbAddGroupCC
      // 
      this.tsbAddGroupCC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbAddGroupCC.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddGroupCC.Image")));
      this.tsbAddGroupCC.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbAddGroupCC.Name = "tsbAddGroupCC";
      this.tsbAddGroupCC.Size = new System.Drawing.Size(23, 22);
      this.tsbAddGroupCC.Text = "toolStripButton3";
      this.tsbAddGroupCC.ToolTipText = "Select group.";
      this.tsbAddGroupCC.Click += new System.EventHandler(this.toolStripButton2_Click);
      // 
      // tspAddTagCC
      // 
      this.tspAddTagCC.Dock = System.Windows.Forms.DockStyle.None;
      this.tspAddTagCC.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tspAddTagCC.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddTagCC});
      this.tspAddTagCC.Location = new System.Drawing.Point(47, 19);
      this.tspAddTagCC.Name = "tspAddTagCC";
      this.tspAddTagCC.Size = new System.Drawing.Size(57, 25);
      this.tspAddTagCC.TabIndex = 42;
      this.tspAddTagCC.Text = "toolStrip5";
      // 
      // tsbAddTagCC
      // 
      this.tsbAddTagCC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbAddTagCC.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddTagCC.Image")));
      this.tsbAddTagCC.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbAddTagCC.Name = "tsbAddTagCC";
      this.tsbAddTagCC.Size = new System.Drawing.Size(23, 22);
      this.tsbAddTagCC.Text = "toolStripButton2";
      this.tsbAddTagCC.ToolTipText = "Select tag.";
      this.tsbAddTagCC.Click += new System.EventHandler(this.toolStripButton3_Click);
      // 
      // gpbxContactTo
      // 
      this.gpbxContactTo.Controls.Add(this.lvToContactList);
      this.gpbxContactTo.Controls.Add(this.tspAddGroupTO);
      this.gpbxContactTo.Controls.Add(this.tspAddTagTO);
      this.gpbxContactTo.Controls.Add(this.tspAddConstantTO);
      this.gpbxContactTo.Controls.Add(this.btnRemoveToContact);
      this.gpbxContactTo.Location = new System.Drawing.Point(6, 11);
      this.gpbxContactTo.Name = "gpbxContactTo";
      this.gpbxContactTo.Size = new System.Drawing.Size(249, 167);
      this.gpbxContactTo.TabIndex = 44;
      this.gpbxContactTo.TabStop = false;
      this.gpbxContactTo.Text = "To";
      // 
      // lvToContactList
      // 
      this.lvToContactList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
      this.lvToContactList.FullRowSelect = true;
      this.lvToContactList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      this.lvToContactList.Location = new System.Drawing.Point(12, 47);
      this.lvToContactList.Name = "lvToContactList";
      this.lvToContactList.Size = new System.Drawing.Size(226, 108);
      this.lvToContactList.Sorting = System.Windows.Forms.SortOrder.Ascending;
      this.lvToContactList.TabIndex = 44;
      this.lvToContactList.UseCompatibleStateImageBehavior = false;
      this.lvToContactList.View = System.Windows.Forms.View.Details;
      // 
      // columnHeader1
      // 
      this.columnHeader1.Width = 193;
      // 
      // columnHeader2
      // 
      this.columnHeader2.Width = 0;
      // 
      // tspAddTagTO
      // 
      this.tspAddTagTO.Dock = System.Windows.Forms.DockStyle.None;
      this.tspAddTagTO.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tspAddTagTO.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddTagTO});
      this.tspAddTagTO.Location = new System.Drawing.Point(47, 19);
      this.tspAddTagTO.Name = "tspAddTagTO";
      this.tspAddTagTO.Size = new System.Drawing.Size(26, 25);
      this.tspAddTagTO.TabIndex = 42;
      this.tspAddTagTO.Text = "toolStrip2";
      // 
      // tsbAddTagTO
      // 
      this.tsbAddTagTO.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbAddTagTO.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddTagTO.Image")));
      this.tsbAddTagTO.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbAddTagTO.Name = "tsbAddTagTO";
      this.tsbAddTagTO.Size = new System.Drawing.Size(23, 22);
      this.tsbAddTagTO.Text = "toolStripButton2";
      this.tsbAddTagTO.ToolTipText = "Select tag.";
      this.tsbAddTagTO.Click += new System.EventHandler(this.toolStripButton5_Click);
      // 
      // tspAddConstantTO
      // 
      this.tspAddConstantTO.Dock = System.Windows.Forms.DockStyle.None;
      this.tspAddConstantTO.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tspAddConstantTO.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddConstantTO});
      this.tspAddConstantTO.Location = new System.Drawing.Point(14, 19);
      this.tspAddConstantTO.Name = "tspAddConstantTO";
      this.tspAddConstantTO.Size = new System.Drawing.Size(26, 25);
      this.tspAddConstantTO.TabIndex = 41;
      this.tspAddConstantTO.Text = "tspAddConstantTO";
      // 
      // tsbAddConstantTO
      // 
      this.tsbAddConstantTO.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbAddConstantTO.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddConstantTO.Image")));
      this.tsbAddConstantTO.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbAddConstantTO.Name = "tsbAddConstantTO";
      this.tsbAddConstantTO.Size = new System.Drawing.Size(23, 22);
      this.tsbAddConstantTO.Text = "toolStripButton1";
      this.tsbAddConstantTO.ToolTipText = "Select from contact book.";
      this.tsbAddConstantTO.Click += new System.EventHandler(this.toolStripButton1_Click);
      // 
      // btnRemoveToContact
      // 
      this.btnRemoveToContact.Location = new System.Drawing.Point(213, 24);
      this.btnRemoveToContact.Name = "btnRemoveToContact";
      this.btnRemoveToContact.Size = new System.Drawing.Size(25, 20);
      this.btnRemoveToContact.TabIndex = 40;
      this.btnRemoveToContact.Text = "X";
      this.btnRemoveToContact.UseVisualStyleBackColor = true;
      this.btnRemoveToContact.Click += new System.EventHandler(this.button4_Click_1);
      // 
      // tbxSubject
      // 
      this.tbxSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbxSubject.Location = new System.Drawing.Point(97, 186);
      this.tbxSubject.Name = "tbxSubject";
      this.tbxSubject.Size = new System.Drawing.Size(658, 20);
      this.tbxSubject.TabIndex = 12;
      this.tbxSubject.TextChanged += new System.EventHandler(this.textBox5_TextChanged);
      // 
      // pnlBodyAndAttachment
      // 
      this.pnlBodyAndAttachment.Controls.Add(this.gpbxAttachment);
      this.pnlBodyAndAttachment.Controls.Add(this.btnHelp);
      this.pnlBodyAndAttachment.Controls.Add(this.btnInsertTag);
      this.pnlBodyAndAttachment.Controls.Add(this.checkBox2);
      this.pnlBodyAndAttachment.Controls.Add(this.btnCancel);
      this.pnlBodyAndAttachment.Controls.Add(this.btnOK);
      this.pnlBodyAndAttachment.Controls.Add(this.rtbxEmailBody);
      this.pnlBodyAndAttachment.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlBodyAndAttachment.Location = new System.Drawing.Point(0, 223);
      this.pnlBodyAndAttachment.Name = "pnlBodyAndAttachment";
      this.pnlBodyAndAttachment.Size = new System.Drawing.Size(781, 299);
      this.pnlBodyAndAttachment.TabIndex = 28;
      // 
      // gpbxAttachment
      // 
      this.gpbxAttachment.Controls.Add(this.radioButton3);
      this.gpbxAttachment.Controls.Add(this.checkBox1);
      this.gpbxAttachment.Controls.Add(this.button5);
      this.gpbxAttachment.Controls.Add(this.radioButton2);
      this.gpbxAttachment.Controls.Add(this.radioButton1);
      this.gpbxAttachment.Controls.Add(this.comboBox1);
      this.gpbxAttachment.Enabled = false;
      this.gpbxAttachment.Location = new System.Drawing.Point(6, 6);
      this.gpbxAttachment.Name = "gpbxAttachment";
      this.gpbxAttachment.Size = new System.Drawing.Size(525, 44);
      this.gpbxAttachment.TabIndex = 12;
      this.gpbxAttachment.TabStop = false;
      this.gpbxAttachment.Text = "Attachment";
      // 
      // radioButton3
      // 
      this.radioButton3.AutoSize = true;
      this.radioButton3.Location = new System.Drawing.Point(282, 17);
      this.radioButton3.Name = "radioButton3";
      this.radioButton3.Size = new System.Drawing.Size(96, 17);
      this.radioButton3.TabIndex = 16;
      this.radioButton3.TabStop = true;
      this.radioButton3.Text = "Tag Group No.";
      this.radioButton3.UseVisualStyleBackColor = true;
      // 
      // checkBox1
      // 
      this.checkBox1.AutoSize = true;
      this.checkBox1.Location = new System.Drawing.Point(14, 18);
      this.checkBox1.Name = "checkBox1";
      this.checkBox1.Size = new System.Drawing.Size(70, 17);
      this.checkBox1.TabIndex = 14;
      this.checkBox1.Text = "Log Data";
      this.checkBox1.UseVisualStyleBackColor = true;
      // 
      // button5
      // 
      this.button5.Location = new System.Drawing.Point(491, 12);
      this.button5.Name = "button5";
      this.button5.Size = new System.Drawing.Size(28, 21);
      this.button5.TabIndex = 15;
      this.button5.Text = "...";
      this.button5.UseVisualStyleBackColor = true;
      // 
      // radioButton2
      // 
      this.radioButton2.AutoSize = true;
      this.radioButton2.Location = new System.Drawing.Point(174, 17);
      this.radioButton2.Name = "radioButton2";
      this.radioButton2.Size = new System.Drawing.Size(102, 17);
      this.radioButton2.TabIndex = 14;
      this.radioButton2.TabStop = true;
      this.radioButton2.Text = "Fixed Group No.";
      this.radioButton2.UseVisualStyleBackColor = true;
      // 
      // radioButton1
      // 
      this.radioButton1.AutoSize = true;
      this.radioButton1.Location = new System.Drawing.Point(90, 17);
      this.radioButton1.Name = "radioButton1";
      this.radioButton1.Size = new System.Drawing.Size(78, 17);
      this.radioButton1.TabIndex = 13;
      this.radioButton1.TabStop = true;
      this.radioButton1.Text = "Current File";
      this.radioButton1.UseVisualStyleBackColor = true;
      // 
      // comboBox1
      // 
      this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox1.Enabled = false;
      this.comboBox1.FormattingEnabled = true;
      this.comboBox1.Location = new System.Drawing.Point(384, 13);
      this.comboBox1.Name = "comboBox1";
      this.comboBox1.Size = new System.Drawing.Size(101, 21);
      this.comboBox1.TabIndex = 11;
      this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
      // 
      // btnHelp
      // 
      this.btnHelp.Location = new System.Drawing.Point(440, 270);
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.Size = new System.Drawing.Size(75, 23);
      this.btnHelp.TabIndex = 13;
      this.btnHelp.Text = "Help";
      this.btnHelp.UseVisualStyleBackColor = true;
      // 
      // btnCancel
      // 
      this.btnCancel.Location = new System.Drawing.Point(359, 270);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 12;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.button15_Click);
      this.btnCancel.Leave += new System.EventHandler(this.button15_Leave);
      // 
      // btnOK
      // 
      this.btnOK.Location = new System.Drawing.Point(278, 270);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 11;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.button7_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
      this.toolStripMenuItem1.Text = "Add";
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(141, 22);
      this.toolStripMenuItem2.Text = "Select Tag";
      // 
      // selectGroupToolStripMenuItem
      // 
      this.selectGroupToolStripMenuItem.Name = "selectGroupToolStripMenuItem";
      this.selectGroupToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
      this.selectGroupToolStripMenuItem.Text = "Select Group";
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.selectGroupToolStripMenuItem});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.Size = new System.Drawing.Size(142, 70);
      // 
      // UCEmail
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.pnlAllContactAndSubject);
      this.Controls.Add(this.pnlBodyAndAttachment);
      this.Name = "UCEmail";
      this.Size = new System.Drawing.Size(781, 522);
      this.Load += new System.EventHandler(this.UCEmail_Load);
      this.Leave += new System.EventHandler(this.UCEmail_Leave);
      this.tspAddTagBCC.ResumeLayout(false);
      this.tspAddTagBCC.PerformLayout();
      this.tspAddGroupBCC.ResumeLayout(false);
      this.tspAddGroupBCC.PerformLayout();
      this.tspAddConstantBCC.ResumeLayout(false);
      this.tspAddConstantBCC.PerformLayout();
      this.gpbxContactBCC.ResumeLayout(false);
      this.gpbxContactBCC.PerformLayout();
      this.tspAddConstantCC.ResumeLayout(false);
      this.tspAddConstantCC.PerformLayout();
      this.tspAddGroupTO.ResumeLayout(false);
      this.tspAddGroupTO.PerformLayout();
      this.pnlAllContactAndSubject.ResumeLayout(false);
      this.gpbxAllContactSubject.ResumeLayout(false);
      this.gpbxAllContactSubject.PerformLayout();
      this.gpbxContactCC.ResumeLayout(false);
      this.gpbxContactCC.PerformLayout();
      this.tspAddGroupCC.ResumeLayout(false);
      this.tspAddGroupCC.PerformLayout();
      this.tspAddTagCC.ResumeLayout(false);
      this.tspAddTagCC.PerformLayout();
      this.gpbxContactTo.ResumeLayout(false);
      this.gpbxContactTo.PerformLayout();
      this.tspAddTagTO.ResumeLayout(false);
      this.tspAddTagTO.PerformLayout();
      this.tspAddConstantTO.ResumeLayout(false);
      this.tspAddConstantTO.PerformLayout();
      this.pnlBodyAndAttachment.ResumeLayout(false);
      this.pnlBodyAndAttachment.PerformLayout();
      this.gpbxAttachment.ResumeLayout(false);
      this.gpbxAttachment.PerformLayout();
      this.contextMenuStrip1.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Button btnInsertTag;
    private System.Windows.Forms.ToolStripButton tsbAddGroupBCC;
    private System.Windows.Forms.ToolStrip tspAddTagBCC;
    private System.Windows.Forms.ToolStripButton tsbAddTagBCC;
    private System.Windows.Forms.ToolStrip tspAddGroupBCC;
    private System.Windows.Forms.ToolStrip tspAddConstantBCC;
    private System.Windows.Forms.ToolStripButton tsbAddConstantBCC;
    private System.Windows.Forms.GroupBox gpbxContactBCC;
    private System.Windows.Forms.Button btnRemoveBCCContact;
    private System.Windows.Forms.Button btnRemoveCCContact;
    private System.Windows.Forms.ToolStripButton tsbAddConstantCC;
    private System.Windows.Forms.CheckBox checkBox2;
    private System.Windows.Forms.RichTextBox rtbxEmailBody;
    private System.Windows.Forms.Label lblSubject;
    private System.Windows.Forms.ToolStrip tspAddConstantCC;
    private System.Windows.Forms.ToolStrip tspAddGroupTO;
    private System.Windows.Forms.ToolStripButton tsbAddGroupTO;
    private System.Windows.Forms.Panel pnlAllContactAndSubject;
    private System.Windows.Forms.GroupBox gpbxAllContactSubject;
    private System.Windows.Forms.GroupBox gpbxContactCC;
    private System.Windows.Forms.ToolStrip tspAddGroupCC;
    private System.Windows.Forms.ToolStripButton tsbAddGroupCC;
    private System.Windows.Forms.ToolStrip tspAddTagCC;
    private System.Windows.Forms.ToolStripButton tsbAddTagCC;
    private System.Windows.Forms.GroupBox gpbxContactTo;
    private System.Windows.Forms.ToolStrip tspAddTagTO;
    private System.Windows.Forms.ToolStripButton tsbAddTagTO;
    private System.Windows.Forms.ToolStrip tspAddConstantTO;
    private System.Windows.Forms.ToolStripButton tsbAddConstantTO;
    private System.Windows.Forms.Button btnRemoveToContact;
    private System.Windows.Forms.TextBox tbxSubject;
    private System.Windows.Forms.Panel pnlBodyAndAttachment;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem selectGroupToolStripMenuItem;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.Windows.Forms.Button btnHelp;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.ListView lvToContactList;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ListView lvBCCContactList;
    private System.Windows.Forms.ColumnHeader columnHeader5;
    private System.Windows.Forms.ColumnHeader columnHeader6;
    private System.Windows.Forms.ListView lvCCContactList;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private System.Windows.Forms.ComboBox comboBox1;
    private System.Windows.Forms.GroupBox gpbxAttachment;
    private System.Windows.Forms.RadioButton radioButton2;
    private System.Windows.Forms.RadioButton radioButton1;
    private System.Windows.Forms.CheckBox checkBox1;
    private System.Windows.Forms.RadioButton radioButton3;
    private System.Windows.Forms.Button button5;
  }
}
