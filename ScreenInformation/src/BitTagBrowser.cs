/*
 * Shows a list of tag records and lets the user pick one, handing back that record's address. The
 * caller assigns the records through BitTagInformation before the form loads. The Load handler
 * then builds six columns from localized resource strings and adds one row per record. Selecting a
 * row stores the text of its address cell, which TagAddress returns after the form closes. A
 * double-click on the list or a click on the button closes the form.
 */
namespace ScreenInformation
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    public class BitTagBrowser : Form
    {
        private Button button1;
        private IWindowsFormsEditorService _colorDlgWinFormEdService = null;
        private ResourceManager _bitTagBrowserResMgr;
        private string _bitTagBrowserSelTagAddress;
        /// <summary>
        /// Starts as an empty list, so Load adds no rows if the caller never assigns records.
        /// </summary>
        private ArrayList _bitTagBrowserTagInfo = new ArrayList();
        private IContainer components = null;
        private ListView lvBitTagBrowser_TagInfo;

        public BitTagBrowser()
        {
            // Looks up the column headers and the port and byte labels by key from this type's
            // resources.
            this._bitTagBrowserResMgr = new ResourceManager(typeof(BitTagBrowser));
            this.InitializeComponent();
        }

        private void BitTagBrowser_Load(object sender, EventArgs e)
        {
            this.lvBitTagBrowser_TagInfo.Columns.Add(this._bitTagBrowserResMgr.GetString("strNoColumn"), 50, HorizontalAlignment.Left);
            this.lvBitTagBrowser_TagInfo.Columns.Add(this._bitTagBrowserResMgr.GetString("strTagNameColumn"), 100, HorizontalAlignment.Left);
            this.lvBitTagBrowser_TagInfo.Columns.Add(this._bitTagBrowserResMgr.GetString("strPortColumn"), 50, HorizontalAlignment.Left);
            this.lvBitTagBrowser_TagInfo.Columns.Add(this._bitTagBrowserResMgr.GetString("strTagAddressColumn"), 100, HorizontalAlignment.Left);
            this.lvBitTagBrowser_TagInfo.Columns.Add(this._bitTagBrowserResMgr.GetString("strBytesColumn"), 50, HorizontalAlignment.Left);
            this.lvBitTagBrowser_TagInfo.Columns.Add(this._bitTagBrowserResMgr.GetString("strNodeNameColumn"), 100, HorizontalAlignment.Left);
            // Each element is cast to Prizm3TagStructure, so an element of any other type throws
            // InvalidCastException here. Rows are numbered from 1, so the record at index 0 shows
            // "1".
            for (int i = 0; i < this._bitTagBrowserTagInfo.Count; i++)
            {
                int comID;
                byte noOfBytes;
                this.lvBitTagBrowser_TagInfo.Items.Add((i + 1).ToString());
                // Items.Count - 1 addresses the row just added, so each cell is appended to that
                // row in column order.
                this.lvBitTagBrowser_TagInfo.Items[this.lvBitTagBrowser_TagInfo.Items.Count - 1].SubItems.Add(((ClassList.CommonConstants.Prizm3TagStructure) this._bitTagBrowserTagInfo[i])._TagName);
                comID = ((ClassList.CommonConstants.Prizm3TagStructure) this._bitTagBrowserTagInfo[i])._ComID;
                // Port IDs 1, 2 and 0 map to the localized COM1, COM2 and unit labels.
                if (comID == 1)
                {
                    this.lvBitTagBrowser_TagInfo.Items[this.lvBitTagBrowser_TagInfo.Items.Count - 1].SubItems.Add(this._bitTagBrowserResMgr.GetString("strCom1"));
                }
                else if (comID == 2)
                {
                    this.lvBitTagBrowser_TagInfo.Items[this.lvBitTagBrowser_TagInfo.Items.Count - 1].SubItems.Add(this._bitTagBrowserResMgr.GetString("strCom2"));
                }
                else if (comID == 0)
                {
                    this.lvBitTagBrowser_TagInfo.Items[this.lvBitTagBrowser_TagInfo.Items.Count - 1].SubItems.Add(this._bitTagBrowserResMgr.GetString("strPrizmUnit"));
                }
                this.lvBitTagBrowser_TagInfo.Items[this.lvBitTagBrowser_TagInfo.Items.Count - 1].SubItems.Add(((ClassList.CommonConstants.Prizm3TagStructure) this._bitTagBrowserTagInfo[i])._TagAddress);
                noOfBytes = ((ClassList.CommonConstants.Prizm3TagStructure) this._bitTagBrowserTagInfo[i])._NoOfBytes;
                // A byte count of 0 shows "-". A count of 1 adds a low or high suffix, with
                // _LowHigh of 0 meaning low. Any other count is shown as is, so 2 shows "2".
                if (noOfBytes == 0)
                {
                    this.lvBitTagBrowser_TagInfo.Items[this.lvBitTagBrowser_TagInfo.Items.Count - 1].SubItems.Add("-");
                }
                else if (noOfBytes == 1)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure) this._bitTagBrowserTagInfo[i])._LowHigh == 0)
                    {
                        this.lvBitTagBrowser_TagInfo.Items[this.lvBitTagBrowser_TagInfo.Items.Count - 1].SubItems.Add(noOfBytes.ToString() + this._bitTagBrowserResMgr.GetString("strLow"));
                    }
                    else
                    {
                        this.lvBitTagBrowser_TagInfo.Items[this.lvBitTagBrowser_TagInfo.Items.Count - 1].SubItems.Add(noOfBytes.ToString() + this._bitTagBrowserResMgr.GetString("strHigh"));
                    }
                }
                else
                {
                    this.lvBitTagBrowser_TagInfo.Items[this.lvBitTagBrowser_TagInfo.Items.Count - 1].SubItems.Add(noOfBytes.ToString());
                }
                this.lvBitTagBrowser_TagInfo.Items[this.lvBitTagBrowser_TagInfo.Items.Count - 1].SubItems.Add(((ClassList.CommonConstants.Prizm3TagStructure) this._bitTagBrowserTagInfo[i])._NodeName);
            }
        }

        /// <summary>
        /// Closing does not clear the stored address, so TagAddress still returns the last selected
        /// row's address.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ApplyResources reads each control's size, position and text from the form's resources.
        /// The Load handler is attached here, so the columns are built at load time rather than in
        /// this method.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BitTagBrowser));
            this.lvBitTagBrowser_TagInfo = new ListView();
            this.button1 = new Button();
            base.SuspendLayout();
            this.lvBitTagBrowser_TagInfo.FullRowSelect = true;
            resources.ApplyResources(this.lvBitTagBrowser_TagInfo, "lvBitTagBrowser_TagInfo");
            this.lvBitTagBrowser_TagInfo.Name = "lvBitTagBrowser_TagInfo";
            this.lvBitTagBrowser_TagInfo.UseCompatibleStateImageBehavior = false;
            this.lvBitTagBrowser_TagInfo.View = View.Details;
            this.lvBitTagBrowser_TagInfo.DoubleClick += new EventHandler(this.lvBitTagBrowser_TagInfo_DoubleClick);
            this.lvBitTagBrowser_TagInfo.SelectedIndexChanged += new EventHandler(this.lvBitTagBrowser_TagInfo_SelectedIndexChanged);
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.button1);
            base.Controls.Add(this.lvBitTagBrowser_TagInfo);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "BitTagBrowser";
            base.Load += new EventHandler(this.BitTagBrowser_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The first click of a double-click selects the row, so its address is already stored when
        /// the form closes.
        /// </summary>
        private void lvBitTagBrowser_TagInfo_DoubleClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Losing the selection leaves the earlier address in place. TagAddress stays null only
        /// until a row has been selected.
        /// </summary>
        private void lvBitTagBrowser_TagInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lvBitTagBrowser_TagInfo.SelectedItems.Count > 0)
            {
                // Index 3 is the fourth cell of the row: row number, name, port, then address.
                this._bitTagBrowserSelTagAddress = this.lvBitTagBrowser_TagInfo.SelectedItems[0].SubItems[3].Text;
            }
        }

        /// <summary>
        /// Write-only and read only during Load, so records assigned after the form is shown don't
        /// appear.
        /// </summary>
        public ArrayList BitTagInformation
        {
            set
            {
                this._bitTagBrowserTagInfo = value;
            }
        }

        public string TagAddress
        {
            get
            {
                return this._bitTagBrowserSelTagAddress;
            }
        }

        /// <summary>
        /// Holds the editor service the caller supplies; the form itself only stores it.
        /// </summary>
        public IWindowsFormsEditorService WindowFormEdService
        {
            get
            {
                return this._colorDlgWinFormEdService;
            }
            set
            {
                this._colorDlgWinFormEdService = value;
            }
        }
    }
}
