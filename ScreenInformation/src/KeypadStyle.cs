/*
 * Shows a fixed dialog of eight image panels, laid out in two rows of four, and lets the user pick
 * one by clicking it. Each panel has a Tag from "1" to "8". Releasing the mouse on a panel copies
 * its Tag into SelectedKeypadStyleIndex, sets DialogResult to OK and closes the dialog. Mouse
 * enter, down and leave events and paint events redraw a one-pixel border so the panel looks
 * raised, sunken or flat. On load, panels are disabled according to the current product ID, and an
 * off-screen cancel button lets Escape close the dialog.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ClassList;

#endregion

namespace ScreenInformation
{
    public partial class KeypadStyle : Form
    {
        private IWindowsFormsEditorService _keypadStyleWinFormEdService;
        private Button btnKeypadStyle_Cancel;
        private Panel panelKeypadStyle_16Keys;
        private Panel panelKeypadStyle_5Keys;
        private Panel panelKeypadStyle_3Keys;
        private Panel panelKeypadStyle_25Keys;
        private Panel panelKeypadStyle_20Keys;
        private Panel panelKeypadStyle_8Keys;
        private Panel panelKeypadStyle_15Keys;
        private Panel panelKeypadStyle_12Keys;

        /// <summary>
        /// Holds the selected style as the byte parsed from a panel Tag, or whatever the caller set
        /// through SelectedKeypadStyleIndex.
        /// </summary>
        private byte _keypadStyleSelStyleIndex = Convert.ToByte(ClassList.KeypadStyles.KeypadStyle_20Keys);

        public KeypadStyle()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //  - cancel button defined
            btnKeypadStyle_Cancel = new Button();
            // This replaces the field initializer. Until a panel is clicked or the property is
            // set, the selection reads 90.
            _keypadStyleSelStyleIndex = 90;

            //
            // btnKeypadStyle_Cancel
            //
            btnKeypadStyle_Cancel.Size = new Size(5, 5);
            // The button is 5 by 5 pixels at -10,-10, so it covers -10 to -5 on each axis and lies
            // entirely outside the client area. It stays usable through CancelButton but is never
            // seen.
            btnKeypadStyle_Cancel.Location = new Point(-10, -10);
            btnKeypadStyle_Cancel.Click +=
                new EventHandler(_custKeypadStyleCancelButton_Click);

            Controls.Add(btnKeypadStyle_Cancel);

            btnKeypadStyle_Cancel.TabIndex = 0;
            btnKeypadStyle_Cancel.DialogResult = DialogResult.Cancel;
            // Registering the button as CancelButton makes the Escape key click it, which closes
            // the dialog with DialogResult.Cancel.
            CancelButton = btnKeypadStyle_Cancel;
        }

        #region FORM EVENT HANDLERS

        ///<summary>
        ///  Handles the Click event on the btnKeypadStyle_Cancel
        ///</summary>
        ///<param name="sender"></param>
        ///<param name="e"></param>
        private void _custKeypadStyleCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs for clicks on the form background between panels, not on a panel itself. For some
        /// products it shows a message and keeps the dialog open; otherwise it closes the dialog.
        /// </summary>
        private void KeypadStyle_Click(Object sender, EventArgs e)
        {
            if (ClassList.CommonConstants.IsProductCompatibleWith4030MT(
                ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                MessageBox.Show("This keypad style is not supported for this product");
            }
            else
            {
                Close();
            }
        }

        private void OnMouseUpPanel(Object sender, MouseEventArgs e)
        {
            if (sender is Panel)
            {
                var panel = (Panel) sender;
                // The Tag is a string set in the designer, so Convert.ToByte parses it. For
                // example, panelKeypadStyle_20Keys has Tag "3", so the selection becomes 3.
                _keypadStyleSelStyleIndex = Convert.ToByte(panel.Tag);
            }

            // DialogResult is set before Close so the caller can tell a panel pick apart from a
            // cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void OnMouseEnterPanel(Object sender, EventArgs e)
        {
            if (sender is Panel)
            {
                DrawPanel(sender, ClassList.ColorPanelState.SELECTED);
            }
        }

        private void OnMouseLeavePanel(Object sender, EventArgs e)
        {
            DrawPanel(sender, ClassList.ColorPanelState.NOT_SELECTED);
        }

        private void OnMouseDownPanel(Object sender, MouseEventArgs e)
        {
            DrawPanel(sender, ClassList.ColorPanelState.CLICKED);
        }

        /// <summary>
        /// Draws a border one pixel wide around the panel's client edge. When hovered, the top and
        /// left edges are light and the bottom and right edges are dark, so the panel looks raised.
        /// When pressed, the colours swap and it looks sunken. Otherwise all four edges use a flat
        /// dark colour. Any other state keeps the black default pens.
        /// </summary>
        private void DrawPanel(Object sender, ClassList.ColorPanelState pPanelState)
        {
            var panel = (Panel) sender;
            // CreateGraphics draws outside the paint cycle, so the next Paint event redraws the
            // border as NOT_SELECTED.
            Graphics gc = panel.CreateGraphics();

            Pen penTopLeft = Pens.Black;
            Pen penBottomRight = Pens.Black;

            switch (pPanelState)
            {
                case ClassList.ColorPanelState.SELECTED:
                    penTopLeft = new Pen(SystemColors.ControlLightLight);
                    penBottomRight = new Pen(SystemColors.ControlDarkDark);
                    break;

                case ClassList.ColorPanelState.CLICKED:
                    penTopLeft = new Pen(SystemColors.ControlDarkDark);
                    penBottomRight = new Pen(SystemColors.ControlLightLight);
                    break;

                case ClassList.ColorPanelState.NOT_SELECTED:
                    penTopLeft = new Pen(SystemColors.ControlDark);
                    penBottomRight = new Pen(SystemColors.ControlDark);
                    break;
            }

            var r = panel.ClientRectangle;
            var topLeft = new Point(r.Left, r.Top);
            // Right and Bottom are exclusive, so 1 is subtracted from each. For a 96 by 96 panel,
            // the corners are at (0,0), (95,0), (0,95) and (95,95).
            var topRight = new Point(r.Right - 1, r.Top);
            var bottomLeft = new Point(r.Left, r.Bottom - 1);
            var bottomRight = new Point(r.Right - 1, r.Bottom - 1);

            gc.DrawLine(penTopLeft, topLeft, topRight);
            gc.DrawLine(penTopLeft, topLeft, bottomLeft);

            gc.DrawLine(penBottomRight, topRight, bottomRight);
            gc.DrawLine(penBottomRight, bottomLeft, bottomRight);
            gc.Dispose();
        }

        private void OnPanelPaint(Object sender, PaintEventArgs e)
        {
            DrawPanel(sender, ClassList.ColorPanelState.NOT_SELECTED);
        }

        #endregion

        #region PUBLIC FUNCTIONS

        public IWindowsFormsEditorService WindowFormEdService
        {
            set { _keypadStyleWinFormEdService = value; }
            get { return _keypadStyleWinFormEdService; }
        }

        public byte SelectedKeypadStyleIndex
        {
            set { _keypadStyleSelStyleIndex = value; }
            get { return _keypadStyleSelStyleIndex; }
        }

        #endregion

        /// <summary>
        /// A disabled panel raises no mouse events, so it cannot be picked. Vertical products leave
        /// only the 3Keys and 12Keys panels usable. Those two panels are never disabled here.
        /// </summary>
        private void KeypadStyle_Load(Object sender, EventArgs e)
        {
            if (ClassList.CommonConstants.Is4030MTHorizontalProduct(
                ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                panelKeypadStyle_25Keys.Enabled = false;
            }
            else if (ClassList.CommonConstants.Is4030MTVerticalProduct(
                ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                panelKeypadStyle_15Keys.Enabled = false;
                panelKeypadStyle_16Keys.Enabled = false;
                panelKeypadStyle_20Keys.Enabled = false;
                panelKeypadStyle_25Keys.Enabled = false;
                panelKeypadStyle_5Keys.Enabled = false;
                panelKeypadStyle_8Keys.Enabled = false;
            }
            else
            {
                panelKeypadStyle_25Keys.Enabled = true;
                panelKeypadStyle_15Keys.Enabled = true;
                panelKeypadStyle_16Keys.Enabled = true;
                panelKeypadStyle_20Keys.Enabled = true;
                panelKeypadStyle_25Keys.Enabled = true;
                panelKeypadStyle_5Keys.Enabled = true;
                panelKeypadStyle_8Keys.Enabled = true;
            }
        }
    }
}
