/*
 * Lists screens as "number - name" rows and previews the selected screen. The lists returned by
 * ScreenNumber and ScreenNames must be filled before the form loads, because Load reads them only
 * once. A new selection repaints the preview panel. The paint handler scales the graphics from
 * screen size to panel size and raises _screenlistDrawShape with the selected screen number. Open,
 * Enter or a double-click records that number, sets OpenScreen and closes the dialog with OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ClassList;

namespace ScreenInformation
{
    /// <summary>
    /// The "Open screen" dialog: lists the project's screens by number and name and shows the
    /// selected one in a preview; the screen's objects are drawn by the handler of
    /// _screenlistDrawShape. OpenScreen and SelectedScreenNumber tell the caller which screen to
    /// open.
    /// </summary>
    public class ScreenList : Form
    {
        public delegate void ScreenListDrawShape(Graphics pG, int pScreenNumber, Form pFormObject);
        public event ScreenListDrawShape _screenlistDrawShape;

        private ArrayList _screenListNumbers = new ArrayList();
        private ArrayList _screenListNames = new ArrayList();
        private List<CommonConstants.ScreenInfo> _screenListInformation;
        private int _screenListWidth;
        private int _screenListHeight;
        private bool _screenListOpenScreen;
        /// <summary>
        /// Stays -1 unless Open runs while a row is selected.
        /// </summary>
        private int _screenListSelectedScreenNumber = -1;

        private ListBox lbxScreenList_Screens;
        private Panel pnlScreenList_Preview;
        private Button btnScreenList_Open;
        private Button btnScreenList_Cancel;

        /// <param name="pScreenWidth">Width of the product's screen, for the preview.</param>
        /// <param name="pScreenHeight">Height of the product's screen, for the preview.</param>
        /// <param name="pMultiSelect">True lets more than one screen be selected.</param>
        public ScreenList(int pScreenWidth, int pScreenHeight, bool pMultiSelect)
        {
            // Non-positive sizes fall back to 320x240, which keeps the divisions in
            // InitializeComponent and the paint scaling off zero. These fields must be set before
            // InitializeComponent, which sizes the preview from them. For example, an 800x480
            // screen gives a preview height of 320*480/800 = 192.
            _screenListWidth = pScreenWidth > 0 ? pScreenWidth : 320;
            _screenListHeight = pScreenHeight > 0 ? pScreenHeight : 240;
            InitializeComponent();
            // This must follow InitializeComponent, which creates the list box.
            lbxScreenList_Screens.SelectionMode = pMultiSelect ? SelectionMode.MultiExtended : SelectionMode.One;
        }

        /// <summary>Screen numbers, in the order of ScreenNames.</summary>
        public ArrayList ScreenNumber
        {
            get { return _screenListNumbers; }
        }

        public ArrayList ScreenNames
        {
            get { return _screenListNames; }
        }

        public List<CommonConstants.ScreenInfo> ScreenInformation
        {
            get { return _screenListInformation; }
            set { _screenListInformation = value; }
        }

        /// <summary>True when the dialog was closed with Open.</summary>
        public bool OpenScreen
        {
            get { return _screenListOpenScreen; }
        }

        public int SelectedScreenNumber
        {
            get { return _screenListSelectedScreenNumber; }
        }

        private void InitializeComponent()
        {
            this.lbxScreenList_Screens = new ListBox();
            this.pnlScreenList_Preview = new Panel();
            this.btnScreenList_Open = new Button();
            this.btnScreenList_Cancel = new Button();
            this.SuspendLayout();

            int previewWidth = 320;
            int previewHeight = Math.Max(60, previewWidth * _screenListHeight / _screenListWidth);

            this.lbxScreenList_Screens.Location = new Point(8, 8);
            this.lbxScreenList_Screens.Size = new Size(200, previewHeight);
            this.lbxScreenList_Screens.Name = "lbxScreenList_Screens";
            this.lbxScreenList_Screens.TabIndex = 0;
            this.lbxScreenList_Screens.SelectedIndexChanged += new EventHandler(lbxScreenList_Screens_SelectedIndexChanged);
            this.lbxScreenList_Screens.DoubleClick += new EventHandler(btnScreenList_Open_Click);

            this.pnlScreenList_Preview.Location = new Point(216, 8);
            this.pnlScreenList_Preview.Size = new Size(previewWidth, previewHeight);
            this.pnlScreenList_Preview.BorderStyle = BorderStyle.FixedSingle;
            this.pnlScreenList_Preview.BackColor = Color.White;
            this.pnlScreenList_Preview.Name = "pnlScreenList_Preview";
            this.pnlScreenList_Preview.Paint += new PaintEventHandler(pnlScreenList_Preview_Paint);

            this.btnScreenList_Open.Location = new Point(216 + previewWidth - 160, previewHeight + 16);
            this.btnScreenList_Open.Name = "btnScreenList_Open";
            this.btnScreenList_Open.TabIndex = 1;
            this.btnScreenList_Open.Text = "Open";
            this.btnScreenList_Open.Click += new EventHandler(btnScreenList_Open_Click);

            this.btnScreenList_Cancel.DialogResult = DialogResult.Cancel;
            this.btnScreenList_Cancel.Location = new Point(216 + previewWidth - 76, previewHeight + 16);
            this.btnScreenList_Cancel.Name = "btnScreenList_Cancel";
            this.btnScreenList_Cancel.TabIndex = 2;
            this.btnScreenList_Cancel.Text = "Cancel";

            this.AcceptButton = this.btnScreenList_Open;
            this.CancelButton = this.btnScreenList_Cancel;
            this.ClientSize = new Size(216 + previewWidth + 8, previewHeight + 48);
            this.Controls.Add(this.lbxScreenList_Screens);
            this.Controls.Add(this.pnlScreenList_Preview);
            this.Controls.Add(this.btnScreenList_Open);
            this.Controls.Add(this.btnScreenList_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScreenList";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Open Screen";
            this.Load += new EventHandler(ScreenList_Load);
            this.ResumeLayout(false);
        }

        private void ScreenList_Load(object sender, EventArgs e)
        {
            lbxScreenList_Screens.Items.Clear();
            for (int i = 0; i < _screenListNumbers.Count; i++)
            {
                // Numbers drive the row count: a missing name shows as an empty name, and extra
                // names are ignored.
                string name = i < _screenListNames.Count ? Convert.ToString(_screenListNames[i]) : "";
                lbxScreenList_Screens.Items.Add(Convert.ToString(_screenListNumbers[i]) + " - " + name);
            }
            // Selecting row 0 raises SelectedIndexChanged, so the first preview is drawn without a
            // click.
            if (lbxScreenList_Screens.Items.Count > 0)
                lbxScreenList_Screens.SelectedIndex = 0;
        }

        private void lbxScreenList_Screens_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlScreenList_Preview.Invalidate();
        }

        private void pnlScreenList_Preview_Paint(object sender, PaintEventArgs e)
        {
            int index = lbxScreenList_Screens.SelectedIndex;
            // With no handler attached, the panel stays blank white.
            if (index < 0 || index >= _screenListNumbers.Count || _screenlistDrawShape == null)
                return;
            // The screen is drawn at its own size and scaled into the preview.
            e.Graphics.ScaleTransform((float)pnlScreenList_Preview.ClientSize.Width / _screenListWidth,
                                      (float)pnlScreenList_Preview.ClientSize.Height / _screenListHeight);
            _screenlistDrawShape(e.Graphics, Convert.ToInt32(_screenListNumbers[index]), this);
        }

        private void btnScreenList_Open_Click(object sender, EventArgs e)
        {
            // With multi-select, SelectedIndex gives only the lowest selected row, so one screen
            // is returned.
            int index = lbxScreenList_Screens.SelectedIndex;
            // A double-click or Open with nothing selected leaves the dialog open and OpenScreen
            // false.
            if (index < 0)
                return;
            _screenListSelectedScreenNumber = Convert.ToInt32(_screenListNumbers[index]);
            _screenListOpenScreen = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
