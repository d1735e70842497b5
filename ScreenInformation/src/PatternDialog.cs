/*
 * Shows a small fixed dialog for picking one of eight fill patterns, drawn as black-on-white hatch
 * swatches, and reports the choice through SelectedPattern. The constructor fills the pattern
 * list, sizes the panel array from it, lays out the swatches, and maps the incoming pattern value
 * to a hatch style that becomes both the previous and the selected pattern. Hovering a swatch
 * draws it raised and previews it in the current-pattern box, and pressing draws it sunken.
 * Releasing stores the swatch's Tag byte in SelectedPattern, sets DialogResult.OK and closes,
 * while Escape goes through a hidden button that closes with DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms.Design;
using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    public class PatternDialog : Form
    {
        #region DATA MEMBER
        /// <summary>
        /// One swatch panel per entry of _patternDlgPatternList, in the same order; the array is
        /// sized only after AddPattern has run.
        /// </summary>
        private Panel[] _patternDlgPanel;
        /// <summary>
        /// Hatch style shown in the "Previous pattern" box; the constructor sets it to the string
        /// form of the style number, and Convert.ToByte reads it back when painting.
        /// </summary>
        private object _patternDlgPrevPattern;
        /// <summary>
        /// Starts as the same string as the previous pattern; OnMouseUpPanel replaces it with a
        /// byte, so callers may see either type.
        /// </summary>
        private object _patternDlgSelectedPattern;
        private Button btnPatternDlg_Cancel;
        private PictureBox pbxPatternDlg_PrevPattern;
        private PictureBox pbxPatternDlg_CurrPattern;
        /// <summary>
        /// Pattern codes in swatch order: the first entry is PatternBrush.None, the rest are
        /// HatchStyle values; a code of 0 is painted as plain white everywhere in this class.
        /// </summary>
        private List<byte> _patternDlgPatternList;
        private IWindowsFormsEditorService  _patternDlgWinFormEdService;


        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// pPattern must convert to an int through Convert.ToInt32; a value matching none of the
        /// listed PatternBrush members falls back to hatch style 0, which paints as white.
        /// </summary>
        public PatternDialog(object  pPattern)
        {
           // Runs first so the fixed 239x76 client size is set before swatches and preview boxes
           // are placed at absolute positions.
           InitializeComponent();

            this.pbxPatternDlg_PrevPattern = new PictureBox();
            this.pbxPatternDlg_CurrPattern = new PictureBox();
            this.btnPatternDlg_Cancel = new System.Windows.Forms.Button();

            _patternDlgPatternList = new List<byte>();

            
            this.AddPattern();
            // With the eight codes added above, this gives eight panels; BuildPalette loops over
            // this array's length.
            this._patternDlgPanel = new Panel[_patternDlgPatternList.Count];

            this.CenterToScreen();
            this.BuildPalette();
           
            //Preview
            this.pbxPatternDlg_PrevPattern.Size = new Size(50, 22);
            // The two 50-pixel boxes sit side by side, previous at x 70 to 120 and current at x
            // 120 to 170, below the swatch row that ends at y 30.
            this.pbxPatternDlg_PrevPattern.Location = new Point(70, 43);
            this.pbxPatternDlg_PrevPattern.BorderStyle = BorderStyle.Fixed3D;
            ToolTip NIFToolTip2 = new ToolTip();   
            NIFToolTip2.SetToolTip(this.pbxPatternDlg_PrevPattern, "Previous pattern");
            this.pbxPatternDlg_PrevPattern.Paint += new PaintEventHandler(this.pbxPatternDlg_PrevPattern_Paint);
            this.Controls.Add(this.pbxPatternDlg_PrevPattern);

            this.pbxPatternDlg_CurrPattern.Size = new Size(50, 22);
            this.pbxPatternDlg_CurrPattern.Location = new Point(120, 43);
            this.pbxPatternDlg_CurrPattern.BorderStyle = BorderStyle.Fixed3D;
            this.pbxPatternDlg_CurrPattern.Paint += new PaintEventHandler(this.pbxPatternDlg_CurrPattern_Paint);
            this.Controls.Add(this.pbxPatternDlg_CurrPattern);


            // Hidden button used to cancel pattern selection
            this.btnPatternDlg_Cancel.Size = new System.Drawing.Size(5, 5);
            // Placed off the client area so it cannot be seen or clicked, yet it still serves as
            // the form's CancelButton, so Escape fires its Click and closes with
            // DialogResult.Cancel.
            this.btnPatternDlg_Cancel.Location = new Point(-10, -10);
            this.btnPatternDlg_Cancel.Click += new System.EventHandler(_custColorDlgCancelButton_Click);
            this.Controls.Add(this.btnPatternDlg_Cancel);
            this.btnPatternDlg_Cancel.TabIndex = 0;
            this.btnPatternDlg_Cancel.DialogResult = DialogResult.Cancel;
            this.CancelButton = this.btnPatternDlg_Cancel;

            Graphics g = pbxPatternDlg_PrevPattern.CreateGraphics();
            // Converts the caller's PatternBrush value so it can be compared with each member
            // below; the chain turns a PatternBrush code into the matching System.Drawing
            // HatchStyle number.
            int _intPattern= System.Convert.ToInt32(pPattern);

            int 
            _intHatchStyle = 0;
             
            if (Convert.ToInt32(_intPattern) == (int)PatternBrush.None)
               _intHatchStyle = 0;
            else if (Convert.ToInt32(_intPattern) == (int)PatternBrush.Percent70)
                 _intHatchStyle = (int)HatchStyle.Percent70;
            else if(Convert.ToInt32(_intPattern) == (int)PatternBrush.Percent80)
                _intHatchStyle = (int)HatchStyle.Percent80; 
            else if (Convert.ToInt32(_intPattern) == (int)PatternBrush.Percent10)
                _intHatchStyle = (int)HatchStyle.Percent10;
            else if (Convert.ToInt32(_intPattern) == (int)PatternBrush.Percent50)
                _intHatchStyle = (int)HatchStyle.Percent50;
            else if (Convert.ToInt32(_intPattern) == (int)PatternBrush.LightHorizontal)
                _intHatchStyle = (int)HatchStyle.LightHorizontal;
            else if (Convert.ToInt32(_intPattern) == (int)PatternBrush.LightVertical)
                _intHatchStyle = (int)HatchStyle.LightVertical;
            else if (Convert.ToInt32(_intPattern) == (int)PatternBrush.SmallGrid)
                _intHatchStyle = (int)HatchStyle.SmallGrid;

            // Both fields get the same string, so until a swatch is released the current box
            // paints the same pattern as the previous box.
            _patternDlgPrevPattern = _patternDlgSelectedPattern  = _intHatchStyle.ToString();
 
            // This draw happens before the form is shown; later repaints come from
            // pbxPatternDlg_PrevPattern_Paint, which redraws from _patternDlgPrevPattern.
            if (System.Convert.ToByte(_intHatchStyle) == 0)
               g.FillRectangle(new SolidBrush(Color.White), pbxPatternDlg_PrevPattern.DisplayRectangle);
            else
                g.FillRectangle(new HatchBrush((HatchStyle)(int)System.Convert.ToByte(_intHatchStyle), Color.Black, Color.White), pbxPatternDlg_PrevPattern.DisplayRectangle);
            
            g.Dispose();  
         
        }
        #region EVENT RELATED

        /// <summary>
        /// Repaints the current box from the stored selection, so a hover preview drawn by
        /// OnMouseEnterPanel is replaced by the selected pattern whenever this box repaints.
        /// </summary>
        void pbxPatternDlg_CurrPattern_Paint(object sender, PaintEventArgs e)
        {
            if (System.Convert.ToByte(_patternDlgSelectedPattern) == 0)
                e.Graphics.FillRectangle(new SolidBrush(Color.White), pbxPatternDlg_CurrPattern.DisplayRectangle);
            else
                e.Graphics.FillRectangle(new HatchBrush((HatchStyle)(int)System.Convert.ToByte(_patternDlgSelectedPattern), Color.Black, Color.White), pbxPatternDlg_CurrPattern.DisplayRectangle);
        }

        void pbxPatternDlg_PrevPattern_Paint(object sender, PaintEventArgs e)
        {
            if (System.Convert.ToByte(_patternDlgPrevPattern) == 0)
                e.Graphics.FillRectangle(new SolidBrush(Color.White), pbxPatternDlg_PrevPattern.DisplayRectangle);
            else
                e.Graphics.FillRectangle(new HatchBrush((HatchStyle)(int)System.Convert.ToByte(_patternDlgPrevPattern), Color.Black, Color.White), pbxPatternDlg_PrevPattern.DisplayRectangle);
        }

        /// <summary>
        /// Clears first so the list always holds exactly these eight codes; their order sets both
        /// swatch position and the panel array index.
        /// </summary>
        private void AddPattern()
        {
            _patternDlgPatternList.Clear();

            _patternDlgPatternList.Add((System.Convert.ToByte(PatternBrush.None)));
            _patternDlgPatternList.Add((System.Convert.ToByte(HatchStyle.Percent70)));
            _patternDlgPatternList.Add((System.Convert.ToByte(HatchStyle.Percent80)));
            _patternDlgPatternList.Add((System.Convert.ToByte(HatchStyle.Percent10)));
            _patternDlgPatternList.Add((System.Convert.ToByte(HatchStyle.Percent50)));
            _patternDlgPatternList.Add((System.Convert.ToByte(HatchStyle.LightHorizontal)));
            _patternDlgPatternList.Add((System.Convert.ToByte(HatchStyle.LightVertical)));
            _patternDlgPatternList.Add((System.Convert.ToByte(HatchStyle.SmallGrid)));
        }

        private void _custColorDlgCancelButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

      
        /// <summary>
        /// Lays the swatches out left to right from (5,5) in 25x25 panels with 4-pixel gaps, tags
        /// each with its pattern code, sets a tooltip and hooks the mouse and paint handlers.
        /// </summary>
        private void BuildPalette()
        {

            byte
               _blPanelHeight = 25,
               _blPanelWidth = 25;

            byte
               _blPanelMarginX = 4,
               _blPatternStyleBoundedY = 5;

            
            // The same value 5 is the starting x and y, and the x position is reset to it when a
            // row wraps.
            int  _intNoofPanelXDirection = _blPatternStyleBoundedY; 
            int  _intNoOfpanelYDirection = _blPatternStyleBoundedY; 


            ToolTip PatternToolTip = new ToolTip(); 
            for (int i = 0; i < _patternDlgPanel.Length; i++)
            {

                //Pattern identifying panel
                _patternDlgPanel[i] = new Panel();
                _patternDlgPanel[i].Height = _blPanelHeight;
                _patternDlgPanel[i].Width = _blPanelWidth;
                _patternDlgPanel[i].Location = new Point(_intNoofPanelXDirection, _intNoOfpanelYDirection);
                byte _blPixelType = 0;

               // Whatever value SetPatternIndex writes back through the ref argument picks the
               // tooltip below; values outside 0, 5, 10 through 35 leave the panel without a
               // tooltip.
               CommonConstants.SetPatternIndex(_patternDlgPatternList[i], ref _blPixelType);

               switch (_blPixelType)
               {
                   case 0:
                       PatternToolTip.SetToolTip(_patternDlgPanel[i], "No Fill Pattern");
                       break;
                   case 5:
                       PatternToolTip.SetToolTip(_patternDlgPanel[i], "Pattern:01");
                       break;
                   case 10:
                       PatternToolTip.SetToolTip(_patternDlgPanel[i], "Pattern:02");
                       break;
                   case 15:
                       PatternToolTip.SetToolTip(_patternDlgPanel[i], "Pattern:03");
                       break;
                   case 20:
                       PatternToolTip.SetToolTip(_patternDlgPanel[i], "Pattern:04");
                       break;
                   case 25:
                       PatternToolTip.SetToolTip(_patternDlgPanel[i], "Pattern:05");
                       break;
                   case 30:
                       PatternToolTip.SetToolTip(_patternDlgPanel[i], "Pattern:06");
                       break;
                   case 35:
                       PatternToolTip.SetToolTip(_patternDlgPanel[i], "Pattern:07");
                       break;

               }
               
                // The Tag carries the pattern code that DrawPanel, OnMouseEnterPanel and
                // OnMouseUpPanel read back with Convert.ToByte.
                _patternDlgPanel[i].Tag = _patternDlgPatternList[i];
                this.Controls.Add(_patternDlgPanel[i]);
                // Steps x by 29 while x is below 7*29 = 203: x runs 5, 34, 63, 92, 121, 150, 179,
                // 208, so all eight panels fit in one row, the last spanning 208 to 233 inside the
                // 239-pixel client width; a ninth would wrap to x 5, y 34.
                if (_intNoofPanelXDirection < 7 * (_blPanelHeight + _blPanelMarginX))
                    _intNoofPanelXDirection += (_blPanelHeight + _blPanelMarginX);
                else
                {
                    _intNoofPanelXDirection = _blPatternStyleBoundedY;
                    _intNoOfpanelYDirection += (_blPanelWidth + _blPanelMarginX);
                }

                // Drawing here happens before the panel is on screen; OnPanelPaint redraws the
                // swatch with a flat border whenever Windows repaints it.
                Graphics objGraphic = _patternDlgPanel[i].CreateGraphics();
                if (_patternDlgPatternList[i] == 0)
                   objGraphic.FillRectangle(new SolidBrush(Color.White), _patternDlgPanel[i].DisplayRectangle);
                else
                    objGraphic.FillRectangle(new HatchBrush((HatchStyle)(int)_patternDlgPatternList[i], Color.Black, Color.White), _patternDlgPanel[i].DisplayRectangle);
                

                _patternDlgPanel[i].MouseEnter += new EventHandler(this.OnMouseEnterPanel);
                _patternDlgPanel[i].MouseLeave += new EventHandler(this.OnMouseLeavePanel);
                _patternDlgPanel[i].MouseDown += new MouseEventHandler(this.OnMouseDownPanel);
                _patternDlgPanel[i].MouseUp += new MouseEventHandler(this.OnMouseUpPanel);
                _patternDlgPanel[i].Paint += new PaintEventHandler(this.OnPanelPaint);

                objGraphic.Dispose();
            }
        }

        /// <summary>
        /// Draws the hovered swatch raised and previews its pattern in the current box without
        /// changing _patternDlgSelectedPattern, so leaving the swatch does not change what OK would
        /// return.
        /// </summary>
        private void OnMouseEnterPanel(object sender, EventArgs e)
        {
            DrawPanel(sender,ColorPanelState.highlight);

            Panel objPanel = (Panel)sender;
            Graphics objGraphic = pbxPatternDlg_CurrPattern.CreateGraphics();
            
            if (System.Convert.ToByte(objPanel.Tag) == 0)
                 objGraphic.FillRectangle(new SolidBrush(Color.White), pbxPatternDlg_CurrPattern.DisplayRectangle);
             else            
                 objGraphic.FillRectangle(new HatchBrush((HatchStyle)(int)System.Convert.ToByte(objPanel.Tag), Color.Black, Color.White), pbxPatternDlg_CurrPattern.DisplayRectangle);
            
                ToolTip PatternToolTip = new ToolTip();
                PatternToolTip.SetToolTip(this.pbxPatternDlg_CurrPattern, "Current pattern");


                objGraphic.Dispose();
        }

        private void OnMouseLeavePanel(object sender, EventArgs e)
        { DrawPanel(sender,ColorPanelState.released); }

        private void OnMouseDownPanel(object sender, MouseEventArgs e)
        {  DrawPanel(sender, ColorPanelState.pressed); }

        /// <summary>
        /// Selection happens on release rather than press, so the sunken look from OnMouseDownPanel
        /// shows until the dialog closes; the stored value is the HatchStyle byte from the Tag, not
        /// a PatternBrush value.
        /// </summary>
        private void OnMouseUpPanel(object sender, MouseEventArgs e)
        {

            Panel objPanel = (Panel)sender;
            SelectedPattern  = Convert.ToByte(objPanel.Tag);
            DialogResult = DialogResult.OK;
            this.Close();
        }  


        /// <summary>
        /// Repaints the swatch pattern, then draws a one-pixel border whose two top-left edges and
        /// two bottom-right edges use different pens to look raised, sunken or flat.
        /// </summary>
        private void DrawPanel(object sender, ColorPanelState pPanelState)
        {
            Panel objPanel = (Panel)sender;
            Graphics objGraphic = objPanel.CreateGraphics();

            // Black stays in effect only if pPanelState matches none of the three cases below.
            Pen TopLeftPen = Pens.Black;
            Pen BottomRightPen = Pens.Black;

            switch (pPanelState)
            {

                case ColorPanelState.highlight:
                    TopLeftPen = new Pen(SystemColors.ControlLightLight);
                    BottomRightPen = new Pen(SystemColors.ControlDarkDark);
                    break;

                case ColorPanelState.pressed:
                    TopLeftPen = new Pen(SystemColors.ControlDarkDark);
                    BottomRightPen = new Pen(SystemColors.ControlLightLight);
                    break;

                case ColorPanelState.released:
                    TopLeftPen = new Pen(SystemColors.ControlDark);
                    BottomRightPen = new Pen(SystemColors.ControlDark);
                    break;

            }

            Rectangle rect = objPanel.ClientRectangle;
            Point topLeft = new Point(rect.Left, rect.Top);
            // ClientRectangle's Right and Bottom lie one pixel past the last visible column and
            // row, hence the minus one; for a 25-pixel panel the corners are 0 and 24.
            Point topRight = new Point(rect.Right - 1, rect.Top);
            Point bottomLeft = new Point(rect.Left, rect.Bottom - 1);
            Point bottomRight = new Point(rect.Right - 1, rect.Bottom - 1);


            // The fill is redrawn under the border so a switch between states leaves no traces of
            // the old border colors.
            if (System.Convert.ToByte(objPanel.Tag) == 0)
                objGraphic.FillRectangle(new SolidBrush(Color.White), objPanel.DisplayRectangle);
            else
                objGraphic.FillRectangle(new HatchBrush((HatchStyle)(int)System.Convert.ToByte(objPanel.Tag), Color.Black, Color.White), objPanel.DisplayRectangle);
            
            
            objGraphic.DrawLine(TopLeftPen, topLeft, topRight);
            objGraphic.DrawLine(TopLeftPen, topLeft, bottomLeft);
            objGraphic.DrawLine(BottomRightPen, topRight, bottomRight);
            objGraphic.DrawLine(BottomRightPen, bottomLeft, bottomRight);
            objGraphic.Dispose();
        }

        /// <summary>
        /// Every repaint uses the released style, so a highlight or press drawn earlier is lost
        /// when the panel repaints.
        /// </summary>
        private void OnPanelPaint(object sender, PaintEventArgs e)
        {
            DrawPanel(sender,ColorPanelState.released);
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// After OK this holds the byte read from the clicked swatch's Tag; after Cancel it still
        /// holds the string set by the constructor.
        /// </summary>
        public object  SelectedPattern
        {
            get
            { return _patternDlgSelectedPattern; }

            set
            { _patternDlgSelectedPattern = value; }
        }

        /// <summary>
        /// Plain get and set over _patternDlgWinFormEdService; the setter only stores the
        /// reference.
        /// </summary>
        public  IWindowsFormsEditorService  WindowFormEdService
        {
            get
            {
                return _patternDlgWinFormEdService;
            }
            set
            {
                _patternDlgWinFormEdService = value;
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer container when called with disposing true, then lets Form release
        /// the controls added to Controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Windows Form Designer generated code  
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        ///</summary> 
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PatternDialog 
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(239, 76); 
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PatternDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Pattern Dialog";
            this.ResumeLayout(false);
        }
        #endregion Windows Form Designer generated code

    }

}
