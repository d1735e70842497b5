using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Microsoft.VisualBasic;
using ComponentList;
using ClassList;
using Rectangle = System.Drawing.Rectangle;


namespace ScreenInformation
{
    public partial class ColorDialog : Form
    {
        private byte _colorDlgSelColorIndex;
        private int _colorDlgNoOfCol;
        private System.Windows.Forms.Design.IWindowsFormsEditorService _colorDlgWinFormEdService = default(System.Windows.Forms.Design.IWindowsFormsEditorService);
        private ResourceManager _colorDlgResource;

        public ColorDialog(int pNumberOfColors, Color pPreviousColor, Color pTransparentColor)
        {
            this.InitializeComponent();

            _colorDlgResource = new ResourceManager(typeof(ColorDialog));

            this.pbxColorDlg_PrevColor = new System.Windows.Forms.PictureBox();
            this.pbxColorDlg_CurrColor = new System.Windows.Forms.PictureBox();
            this.btnColorDlg_Cancel = new System.Windows.Forms.Button();
            this.panelColorDlg_Colors = new System.Windows.Forms.Panel[pNumberOfColors];
            this.panelColorDlg_TransparentColor = new Panel();
            this.lblColorDlg_TransparentColorText = new Label();

            this.CenterToScreen();
            
            this._colorDlgSelColorIndex = this.GetColorIndex(pPreviousColor);

            this.pbxColorDlg_PrevColor.BackColor = pPreviousColor;

            if(pNumberOfColors == 256)
            {
                this.Size = new Size(270, 357);
                this.pbxColorDlg_PrevColor.Size = new Size(50, 22);
                this.pbxColorDlg_CurrColor.Size = new Size(50, 22);

                //prev color text
                this.pbxColorDlg_PrevColor.Location = new Point(82, 295);
                this.pbxColorDlg_CurrColor.Location = new Point(132, 295);

                //transparent color panel
                this.panelColorDlg_TransparentColor.Height = 17;
                this.panelColorDlg_TransparentColor.Width = 200;
                this.panelColorDlg_TransparentColor.Location = new Point(30, 268);
                this.lblColorDlg_TransparentColorText.Location = new Point(35, 2);    //inside the panel

                _colorDlgNoOfCol = 16;
            }
            else if (pNumberOfColors == 16)
            {
                this.Size = new Size(142, 130);

                this.pbxColorDlg_PrevColor.Size = new Size(40, 22);
                this.pbxColorDlg_CurrColor.Size = new Size(40, 22);

                //prev color text
                this.pbxColorDlg_PrevColor.Location = new Point(30, 69);
                this.pbxColorDlg_CurrColor.Location = new Point(70, 69);

                //transparent color panel
                this.panelColorDlg_TransparentColor.Height = 17;
                this.panelColorDlg_TransparentColor.Width = 128;
                this.panelColorDlg_TransparentColor.Location = new Point(1, 42);
                this.lblColorDlg_TransparentColorText.Location = new Point(2, 2);    //inside the panel

                _colorDlgNoOfCol = 8;
            }
            else if (pNumberOfColors == 2)
            {
                this.Size = new Size(142, 130);

                this.pbxColorDlg_PrevColor.Size = new Size(40, 22);
                this.pbxColorDlg_CurrColor.Size = new Size(40, 22);

                //prev color text
                this.pbxColorDlg_PrevColor.Location = new Point(30, 69);
                this.pbxColorDlg_CurrColor.Location = new Point(70, 69);

                //transparent color panel
                this.panelColorDlg_TransparentColor.Height = 17;
                this.panelColorDlg_TransparentColor.Width = 100;
                this.panelColorDlg_TransparentColor.Location = new Point(18, 42);
                this.lblColorDlg_TransparentColorText.Location = new Point(17, 2);    //inside the panel

                this._colorDlgNoOfCol = 2;
            }
            this.BuildPalette();

            this.panelColorDlg_TransparentColor.Controls.Add(lblColorDlg_TransparentColorText);


            this.pbxColorDlg_PrevColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            System.Windows.Forms.ToolTip _toolTip = new System.Windows.Forms.ToolTip();
            _toolTip.SetToolTip(this.pbxColorDlg_PrevColor, "Previous color");
            this.Controls.Add(this.pbxColorDlg_PrevColor);

            this.pbxColorDlg_CurrColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _toolTip.SetToolTip(this.pbxColorDlg_CurrColor, "Current color");
            this.Controls.Add(this.pbxColorDlg_CurrColor);


            this.panelColorDlg_TransparentColor.Tag = this.GetColorIndex(pTransparentColor);
            this.Controls.Add(this.panelColorDlg_TransparentColor);
            _toolTip.SetToolTip(this.panelColorDlg_TransparentColor, "Screen Background Color");

            this.panelColorDlg_TransparentColor.BackColor = pTransparentColor;
            this.panelColorDlg_TransparentColor.MouseEnter += new EventHandler(this.OnMouseEnterPanel);
            this.panelColorDlg_TransparentColor.MouseLeave += new EventHandler(this.OnMouseLeavePanel);
            this.panelColorDlg_TransparentColor.MouseDown += new MouseEventHandler(this.OnMouseDownPanel);
            this.panelColorDlg_TransparentColor.MouseUp += new MouseEventHandler(this.OnMouseUpPanel);
            this.panelColorDlg_TransparentColor.Paint += new PaintEventHandler(this.OnPanelPaint);

            this.lblColorDlg_TransparentColorText.BackColor = pTransparentColor;
            if(pTransparentColor.R == 128 && pTransparentColor.G == 128 && pTransparentColor.B == 128
                         || pTransparentColor.R == 160 && pTransparentColor.G == 160 && pTransparentColor.B == 160
                         || pTransparentColor.R == 112 && pTransparentColor.G == 112 && pTransparentColor.B == 112
                         || pTransparentColor.R == 144 && pTransparentColor.G == 144 && pTransparentColor.B == 144)
            {
                this.lblColorDlg_TransparentColorText.ForeColor = Color.Black;
            }
            else
            {
                Color _tempColor = Color.FromArgb(255 - pTransparentColor.R, 255 - pTransparentColor.G, 255 - pTransparentColor.B);
                this.lblColorDlg_TransparentColorText.ForeColor = _tempColor;
            }
            if (pNumberOfColors == 2)
            {
                this.lblColorDlg_TransparentColorText.Size = new Size(69, 13);
            }
            else
            {
                this.lblColorDlg_TransparentColorText.Size = new Size(135, 13);
            }
            this.lblColorDlg_TransparentColorText.Text = "Screen Background Color";
            this.lblColorDlg_TransparentColorText.Tag = this.GetColorIndex(pTransparentColor);
            this.lblColorDlg_TransparentColorText.MouseEnter += new EventHandler(this.OnMouseEnterPanel);
            this.lblColorDlg_TransparentColorText.MouseUp += new MouseEventHandler(this.OnMouseUpPanel);

            //cancel button
            this.btnColorDlg_Cancel.Size = new Size(5, 5);
            this.btnColorDlg_Cancel.Location = new Point(-10, -10);
            this.btnColorDlg_Cancel.Click += (this._custColorDlgCancelButton_Click);
            this.Controls.Add(this.btnColorDlg_Cancel);
            this.btnColorDlg_Cancel.TabIndex = 0;
            this.btnColorDlg_Cancel.DialogResult = DialogResult.Cancel;
            this.CancelButton = this.btnColorDlg_Cancel;
        }

        private void _custColorDlgCancelButton_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void BuildPalette()
        {
            byte ColorBoxSize = 13;
            byte RowBoxHeight = 13;
            byte ColorBoxMargin = 3;
            byte startingPointX = 5;
            int _positionX = startingPointX;
            int _positionY = startingPointX;
            string _tempString;
            Color _tempColor;
            ToolTip _tempToolTip = new ToolTip();

            if(this._colorDlgNoOfCol == 2)
            {
                ColorBoxSize = 31;
                RowBoxHeight = 26;
                ColorBoxMargin = 10;
                _positionX = 33;
                _positionY = 6;
            }
            for(int i=0; i < panelColorDlg_Colors.Length; i++)
            {
                _tempColor = Color.FromArgb((int)CommonConstants.ProductDataInfo.ColorArray[i , 0 ], (int)CommonConstants.ProductDataInfo.ColorArray[i , 1 ], (int)CommonConstants.ProductDataInfo.ColorArray[i , 2]);
                byte R = _tempColor.R;
                byte G = _tempColor.G;
                byte B = _tempColor.B;
                _tempString = this._colorDlgResource.GetString("strRGB") + _tempColor.R + "," + _tempColor.G + "," + _tempColor.B + this._colorDlgResource.GetString("strCloseBracket");
                
                this.panelColorDlg_Colors[i] = new Panel();
                this.panelColorDlg_Colors[i].Height = RowBoxHeight;
                this.panelColorDlg_Colors[i].Width = ColorBoxSize;
                this.panelColorDlg_Colors[i].Location = new Point(_positionX, _positionY);
                for(int j=0;j< CommonConstants.ProductDataInfo.ColorArray.GetLength(0) ; j++)
                {
                    if(R == CommonConstants.ProductDataInfo.ColorArray[j, 0])
                    {
                        if(G == CommonConstants.ProductDataInfo.ColorArray[j, 1])
                        {
                            if(B == CommonConstants.ProductDataInfo.ColorArray[j, 2])
                            {
                                _tempToolTip.SetToolTip(this.panelColorDlg_Colors[i], System.Convert.ToString(this._colorDlgResource.GetString("strColorIndex") + System.Convert.ToString(j) + "\n " + _tempString));
                                break;
                            }
                        }
                    }
                }
                this.panelColorDlg_Colors[i].Tag = i;
                this.Controls.Add(this.panelColorDlg_Colors[i]);
                if(_positionX < (this._colorDlgNoOfCol - 1) * (ColorBoxSize + ColorBoxMargin))
                {
                    _positionX += (ColorBoxSize + ColorBoxMargin); 
                }
                else
                {
                    _positionX = startingPointX;
                    _positionY += (RowBoxHeight + ColorBoxMargin);
                }
                this.panelColorDlg_Colors[i].BackColor = Color.FromArgb((int)CommonConstants.ProductDataInfo.ColorArray[i , 0 ], (int)CommonConstants.ProductDataInfo.ColorArray[i , 1 ], (int)CommonConstants.ProductDataInfo.ColorArray[i , 2]);
                this.panelColorDlg_Colors[i].MouseEnter += new EventHandler(this.OnMouseEnterPanel);
                this.panelColorDlg_Colors[i].MouseLeave += new EventHandler(this.OnMouseLeavePanel);
                this.panelColorDlg_Colors[i].MouseDown += new MouseEventHandler(this.OnMouseDownPanel);
                this.panelColorDlg_Colors[i].MouseUp += new MouseEventHandler(this.OnMouseUpPanel);
                this.panelColorDlg_Colors[i].Paint += new PaintEventHandler(this.OnPanelPaint);
            }
        }

        private void OnMouseEnterPanel(object sender, EventArgs e)
        {
            if (sender is Panel)   //on hovering over a valid color
            {
                this.DrawPanel(sender, ColorPanelState.ON_MOUSE_HOVER);
                Panel _tempPanel = (Panel)sender;
                this.pbxColorDlg_CurrColor.BackColor = _tempPanel.BackColor;
            }
            else
            {
                Label _tempLabel = (Label)sender;
                this.pbxColorDlg_CurrColor.BackColor = _tempLabel.BackColor;
            }

        }

        private void OnMouseLeavePanel(object sender, EventArgs e)
        {
            this.DrawPanel(sender, ColorPanelState.ON_MOUSE_LEAVE);

        }

        private void OnMouseDownPanel(object sender, MouseEventArgs e)
        {
            this.DrawPanel(sender, ColorPanelState.ON_MOUSE_DOWN);
        }

        private void OnMouseUpPanel(object sender, MouseEventArgs e)
        {
            if (sender is Panel)
            {
                Panel tempPanel = (Panel)sender;
                this._colorDlgSelColorIndex = System.Convert.ToByte(tempPanel.Tag);
            }
            else
            {
                Label tempLabel = (Label)sender;
                this._colorDlgSelColorIndex = System.Convert.ToByte(tempLabel.Tag);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void DrawPanel(object sender, ColorPanelState pPanelState)
        {
            Panel _tempPanel = (Panel)sender;
            Graphics graphics = _tempPanel.CreateGraphics();
            Pen _tempPen1 = Pens.Black;
            Pen _tempPen2 = Pens.Black;
            switch (pPanelState)
            {
                case ColorPanelState.ON_MOUSE_HOVER:
                    _tempPen1 = new Pen(SystemColors.ControlLightLight);
                    _tempPen2 = new Pen(SystemColors.ControlDarkDark);
                    break;
                case ColorPanelState.ON_MOUSE_DOWN:
                    _tempPen1 = new Pen(SystemColors.ControlDarkDark);
                    _tempPen2 = new Pen(SystemColors.ControlLightLight);
                    break;
                case ColorPanelState.ON_MOUSE_LEAVE:
                    _tempPen1 = new Pen(SystemColors.ControlDark);
                    _tempPen2 = new Pen(SystemColors.ControlDark);
                    break;
            }
            Rectangle _clientRectangle = _tempPanel.ClientRectangle;
            Point _point1 = new Point(_clientRectangle.Left, _clientRectangle.Top);
            Point _point2 = new Point(_clientRectangle.Right - 1, _clientRectangle.Top);
            Point _point3 = new Point(_clientRectangle.Left, _clientRectangle.Bottom - 1);
            Point _point5 = new Point(_clientRectangle.Right - 1, _clientRectangle.Bottom - 1);
            graphics.DrawLine(_tempPen1, _point1, _point2);
            graphics.DrawLine(_tempPen1, _point1, _point3);
            graphics.DrawLine(_tempPen2, _point2, _point5);
            graphics.DrawLine(_tempPen2, _point3, _point5);
            graphics.Dispose();
        }

        private void OnPanelPaint(object sender, PaintEventArgs e)
        {
            this.DrawPanel(sender, ColorPanelState.ON_MOUSE_LEAVE);
        }

        public byte SelectedColorIndex
        {
            get { return _colorDlgSelColorIndex; }
            set { this._colorDlgSelColorIndex = value; }

        }

        public System.Windows.Forms.Design.IWindowsFormsEditorService WindowFormEdService
        {
            get { return _colorDlgWinFormEdService; }
            set { this._colorDlgWinFormEdService = value; }
        }

        private void ColorDialog_Click(object sender, EventArgs e)
        {
            Close();
        }

        private byte GetColorIndex(Color pColor)
        {
            int _index = 0;
            byte R = pColor.R;
            byte G = pColor.G;
            byte B = pColor.B;
            for (_index = 0; (_index <= 0xFF);  _index++)
            {
                if (R == CommonConstants.ProductDataInfo.ColorArray[_index, 0])
                {
                    if (G == CommonConstants.ProductDataInfo.ColorArray[_index, 1])
                    {
                        if (B == CommonConstants.ProductDataInfo.ColorArray[_index, 2])
                        {
                            break;
                        }
                    }
                } 
            }

            return System.Convert.ToByte(_index & 255);
        }
    }
}
