/*
 * A maximized form draws horizontal dotted lines whose spacing follows the mouse, and it closes
 * when a mouse button is released. Each mouse move adds the cursor delta to a horizontal and a
 * vertical gap, clamps both between a minimum and a maximum, shows them in two text boxes and
 * repaints. Paint then draws a line every vertical gap down the form, dotted at the horizontal
 * gap. Public properties let callers read or preset the gaps and limits before showing the form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace ScreenInformation {
	public class CustomGrid : System.Windows.Forms.Form {
		private System.Windows.Forms.TextBox tbxCustomGrid_Width;
		private System.Windows.Forms.TextBox tbxCustomGrid_Height;
		
		/// <summary>
		/// These start at 0, so the first move event treats the whole cursor position as the delta:
		/// at X = 100 with sensitivity 2, the x gap goes from 5 to 55.
		/// </summary>
		private int oldMouseX = 0;
		private int oldMouseY = 0;
		
		/// <summary>
		/// _xGap spaces the dots along each line and _yGap spaces the lines. Each is also backed by
		/// two property pairs.
		/// </summary>
		private int _xGap;
		private int _yGap;

		/// <summary>
		/// This is recomputed at the start of every move event, so the value set in the constructor
		/// is never used for a delta.
		/// </summary>
		private int mouseSensitivity;

		/// <summary>
		/// Minimum X and minimum Y values of the custom grid. By default these are both defaulted to 5
		/// </summary>
		private int _custGridMinimumX;
		private int _custGridMinimumY;

		/// <summary>
		/// Maximum X and Maximum Y values of the custom grid. By default these are both defaulted to 150
		/// </summary>
		private int _custGridMaximumX;
		private int _custGridMaximumY;
		/// <summary>
		/// Custom Grid maximum X position and maximum Y position. By default these are both defaulted to 500
		/// </summary>
		private int _custGridMaxXPosition;
		/// <summary>
		/// These are the right end of each line and the point where the vertical loop stops. No
		/// property changes them.
		/// </summary>
		private int _custGridMaxYPosition;
		
		private System.Windows.Forms.Label lblCustomGrid_Height;
		private System.Windows.Forms.Label lblCustomGrid_Width;

		private System.ComponentModel.Container components = null;

		public CustomGrid() {

			InitializeComponent();

			_custGridMinimumX = 5;
			_custGridMinimumY = 5;

			_custGridMaximumX = 150;
			_custGridMaximumY = 150;

			_xGap = _custGridMinimumX;
			_yGap = _custGridMinimumY;

			_custGridMaxXPosition = 500;
			_custGridMaxYPosition = 500;

			mouseSensitivity = 1;

		}


		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CustomGrid));
			this.tbxCustomGrid_Width = new System.Windows.Forms.TextBox();
			this.tbxCustomGrid_Height = new System.Windows.Forms.TextBox();
			this.lblCustomGrid_Height = new System.Windows.Forms.Label();
			this.lblCustomGrid_Width = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// tbxCustomGrid_Width
			// 
			this.tbxCustomGrid_Width.AccessibleDescription = resources.GetString("tbxCustomGrid_Width.AccessibleDescription");
			this.tbxCustomGrid_Width.AccessibleName = resources.GetString("tbxCustomGrid_Width.AccessibleName");
			this.tbxCustomGrid_Width.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbxCustomGrid_Width.Anchor")));
			this.tbxCustomGrid_Width.AutoSize = ((bool)(resources.GetObject("tbxCustomGrid_Width.AutoSize")));
			this.tbxCustomGrid_Width.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbxCustomGrid_Width.BackgroundImage")));
			this.tbxCustomGrid_Width.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbxCustomGrid_Width.Dock")));
			this.tbxCustomGrid_Width.Enabled = ((bool)(resources.GetObject("tbxCustomGrid_Width.Enabled")));
			this.tbxCustomGrid_Width.Font = ((System.Drawing.Font)(resources.GetObject("tbxCustomGrid_Width.Font")));
			this.tbxCustomGrid_Width.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbxCustomGrid_Width.ImeMode")));
			this.tbxCustomGrid_Width.Location = ((System.Drawing.Point)(resources.GetObject("tbxCustomGrid_Width.Location")));
			this.tbxCustomGrid_Width.MaxLength = ((int)(resources.GetObject("tbxCustomGrid_Width.MaxLength")));
			this.tbxCustomGrid_Width.Multiline = ((bool)(resources.GetObject("tbxCustomGrid_Width.Multiline")));
			this.tbxCustomGrid_Width.Name = "tbxCustomGrid_Width";
			this.tbxCustomGrid_Width.PasswordChar = ((char)(resources.GetObject("tbxCustomGrid_Width.PasswordChar")));
			this.tbxCustomGrid_Width.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbxCustomGrid_Width.RightToLeft")));
			this.tbxCustomGrid_Width.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbxCustomGrid_Width.ScrollBars")));
			this.tbxCustomGrid_Width.Size = ((System.Drawing.Size)(resources.GetObject("tbxCustomGrid_Width.Size")));
			this.tbxCustomGrid_Width.TabIndex = ((int)(resources.GetObject("tbxCustomGrid_Width.TabIndex")));
			this.tbxCustomGrid_Width.Text = resources.GetString("tbxCustomGrid_Width.Text");
			this.tbxCustomGrid_Width.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbxCustomGrid_Width.TextAlign")));
			this.tbxCustomGrid_Width.Visible = ((bool)(resources.GetObject("tbxCustomGrid_Width.Visible")));
			this.tbxCustomGrid_Width.WordWrap = ((bool)(resources.GetObject("tbxCustomGrid_Width.WordWrap")));
			// 
			// tbxCustomGrid_Height
			// 
			this.tbxCustomGrid_Height.AccessibleDescription = resources.GetString("tbxCustomGrid_Height.AccessibleDescription");
			this.tbxCustomGrid_Height.AccessibleName = resources.GetString("tbxCustomGrid_Height.AccessibleName");
			this.tbxCustomGrid_Height.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbxCustomGrid_Height.Anchor")));
			this.tbxCustomGrid_Height.AutoSize = ((bool)(resources.GetObject("tbxCustomGrid_Height.AutoSize")));
			this.tbxCustomGrid_Height.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbxCustomGrid_Height.BackgroundImage")));
			this.tbxCustomGrid_Height.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbxCustomGrid_Height.Dock")));
			this.tbxCustomGrid_Height.Enabled = ((bool)(resources.GetObject("tbxCustomGrid_Height.Enabled")));
			this.tbxCustomGrid_Height.Font = ((System.Drawing.Font)(resources.GetObject("tbxCustomGrid_Height.Font")));
			this.tbxCustomGrid_Height.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbxCustomGrid_Height.ImeMode")));
			this.tbxCustomGrid_Height.Location = ((System.Drawing.Point)(resources.GetObject("tbxCustomGrid_Height.Location")));
			this.tbxCustomGrid_Height.MaxLength = ((int)(resources.GetObject("tbxCustomGrid_Height.MaxLength")));
			this.tbxCustomGrid_Height.Multiline = ((bool)(resources.GetObject("tbxCustomGrid_Height.Multiline")));
			this.tbxCustomGrid_Height.Name = "tbxCustomGrid_Height";
			this.tbxCustomGrid_Height.PasswordChar = ((char)(resources.GetObject("tbxCustomGrid_Height.PasswordChar")));
			this.tbxCustomGrid_Height.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbxCustomGrid_Height.RightToLeft")));
			this.tbxCustomGrid_Height.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbxCustomGrid_Height.ScrollBars")));
			this.tbxCustomGrid_Height.Size = ((System.Drawing.Size)(resources.GetObject("tbxCustomGrid_Height.Size")));
			this.tbxCustomGrid_Height.TabIndex = ((int)(resources.GetObject("tbxCustomGrid_Height.TabIndex")));
			this.tbxCustomGrid_Height.Text = resources.GetString("tbxCustomGrid_Height.Text");
			this.tbxCustomGrid_Height.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbxCustomGrid_Height.TextAlign")));
			this.tbxCustomGrid_Height.Visible = ((bool)(resources.GetObject("tbxCustomGrid_Height.Visible")));
			this.tbxCustomGrid_Height.WordWrap = ((bool)(resources.GetObject("tbxCustomGrid_Height.WordWrap")));
			// 
			// lblCustomGrid_Height
			// 
			this.lblCustomGrid_Height.AccessibleDescription = resources.GetString("lblCustomGrid_Height.AccessibleDescription");
			this.lblCustomGrid_Height.AccessibleName = resources.GetString("lblCustomGrid_Height.AccessibleName");
			this.lblCustomGrid_Height.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblCustomGrid_Height.Anchor")));
			this.lblCustomGrid_Height.AutoSize = ((bool)(resources.GetObject("lblCustomGrid_Height.AutoSize")));
			this.lblCustomGrid_Height.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblCustomGrid_Height.Dock")));
			this.lblCustomGrid_Height.Enabled = ((bool)(resources.GetObject("lblCustomGrid_Height.Enabled")));
			this.lblCustomGrid_Height.Font = ((System.Drawing.Font)(resources.GetObject("lblCustomGrid_Height.Font")));
			this.lblCustomGrid_Height.Image = ((System.Drawing.Image)(resources.GetObject("lblCustomGrid_Height.Image")));
			this.lblCustomGrid_Height.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblCustomGrid_Height.ImageAlign")));
			this.lblCustomGrid_Height.ImageIndex = ((int)(resources.GetObject("lblCustomGrid_Height.ImageIndex")));
			this.lblCustomGrid_Height.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblCustomGrid_Height.ImeMode")));
			this.lblCustomGrid_Height.Location = ((System.Drawing.Point)(resources.GetObject("lblCustomGrid_Height.Location")));
			this.lblCustomGrid_Height.Name = "lblCustomGrid_Height";
			this.lblCustomGrid_Height.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblCustomGrid_Height.RightToLeft")));
			this.lblCustomGrid_Height.Size = ((System.Drawing.Size)(resources.GetObject("lblCustomGrid_Height.Size")));
			this.lblCustomGrid_Height.TabIndex = ((int)(resources.GetObject("lblCustomGrid_Height.TabIndex")));
			this.lblCustomGrid_Height.Text = resources.GetString("lblCustomGrid_Height.Text");
			this.lblCustomGrid_Height.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblCustomGrid_Height.TextAlign")));
			this.lblCustomGrid_Height.Visible = ((bool)(resources.GetObject("lblCustomGrid_Height.Visible")));
			// 
			// lblCustomGrid_Width
			// 
			this.lblCustomGrid_Width.AccessibleDescription = resources.GetString("lblCustomGrid_Width.AccessibleDescription");
			this.lblCustomGrid_Width.AccessibleName = resources.GetString("lblCustomGrid_Width.AccessibleName");
			this.lblCustomGrid_Width.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblCustomGrid_Width.Anchor")));
			this.lblCustomGrid_Width.AutoSize = ((bool)(resources.GetObject("lblCustomGrid_Width.AutoSize")));
			this.lblCustomGrid_Width.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblCustomGrid_Width.Dock")));
			this.lblCustomGrid_Width.Enabled = ((bool)(resources.GetObject("lblCustomGrid_Width.Enabled")));
			this.lblCustomGrid_Width.Font = ((System.Drawing.Font)(resources.GetObject("lblCustomGrid_Width.Font")));
			this.lblCustomGrid_Width.Image = ((System.Drawing.Image)(resources.GetObject("lblCustomGrid_Width.Image")));
			this.lblCustomGrid_Width.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblCustomGrid_Width.ImageAlign")));
			this.lblCustomGrid_Width.ImageIndex = ((int)(resources.GetObject("lblCustomGrid_Width.ImageIndex")));
			this.lblCustomGrid_Width.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblCustomGrid_Width.ImeMode")));
			this.lblCustomGrid_Width.Location = ((System.Drawing.Point)(resources.GetObject("lblCustomGrid_Width.Location")));
			this.lblCustomGrid_Width.Name = "lblCustomGrid_Width";
			this.lblCustomGrid_Width.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblCustomGrid_Width.RightToLeft")));
			this.lblCustomGrid_Width.Size = ((System.Drawing.Size)(resources.GetObject("lblCustomGrid_Width.Size")));
			this.lblCustomGrid_Width.TabIndex = ((int)(resources.GetObject("lblCustomGrid_Width.TabIndex")));
			this.lblCustomGrid_Width.Text = resources.GetString("lblCustomGrid_Width.Text");
			this.lblCustomGrid_Width.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblCustomGrid_Width.TextAlign")));
			this.lblCustomGrid_Width.Visible = ((bool)(resources.GetObject("lblCustomGrid_Width.Visible")));
			// 
			// CustomGrid
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.lblCustomGrid_Width);
			this.Controls.Add(this.lblCustomGrid_Height);
			this.Controls.Add(this.tbxCustomGrid_Height);
			this.Controls.Add(this.tbxCustomGrid_Width);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "CustomGrid";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CustomGrid_MouseUp);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.CustomGrid_Paint);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CustomGrid_MouseMove);
			this.ResumeLayout(false);
		}
		#endregion

		private void CustomGrid_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {

			// With the default limits, 150 - 5 = 145, so sensitivity is 2.
			if ((_custGridMaximumX - _custGridMinimumX) > 150)
				mouseSensitivity = 1;
			else
				mouseSensitivity = 2;
			
			// The mouse delta is divided in integer math, truncating toward zero. At sensitivity
			// 2, a 1-pixel move changes nothing and a 5-pixel move adds 2. The gap must exceed the
			// minimum, or it becomes the minimum.
			_xGap = ((_xGap + ((e.X - oldMouseX) / mouseSensitivity)) > _custGridMinimumX ? (_xGap + ((e.X - oldMouseX) / mouseSensitivity)) : _custGridMinimumX);
			_yGap = ((_yGap + ((e.Y - oldMouseY) / mouseSensitivity)) > _custGridMinimumY ? (_yGap + ((e.Y - oldMouseY) / mouseSensitivity)) : _custGridMinimumY);
			
			// The upper clamp runs after the lower one, so if a minimum exceeds its maximum, the
			// maximum wins.
			_xGap = (_xGap < _custGridMaximumX) ? _xGap : _custGridMaximumX;
			_yGap = (_yGap < _custGridMaximumY) ? _yGap : _custGridMaximumY;

			// These are stored only after both gaps are computed, because the deltas above measure
			// from the previous event. Moving them earlier would make every delta zero.
			oldMouseX = e.X;
			oldMouseY = e.Y;
			
			tbxCustomGrid_Width.Text = _xGap.ToString();
			tbxCustomGrid_Height.Text = _yGap.ToString();
			
			// Refresh repaints at once, so the lines and the text boxes show the same gap values.
			this.Refresh();
		}

		private void CustomGrid_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
			// These style flags are set again on every paint, always with the same values.
			this.SetStyle(ControlStyles.DoubleBuffer |
				ControlStyles.UserPaint |
				ControlStyles.AllPaintingInWmPaint, true);


			// Each dash is one pen width followed by _xGap of space, so a gap of 5 puts a dot
			// every 6 pixels.
			float[] c = { 1, _xGap};
			Pen myPen = new Pen(System.Drawing.Color.Black,1);
			myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
			myPen.DashPattern = c;
			
			// The step falls back to the minimum when a setter has stored a smaller gap.
			for (int y = 0; y < _custGridMaxYPosition; y += (((_yGap < _custGridMinimumY) ? _custGridMinimumY : _yGap))) {
				// With the default gap of 5 and limit of 500, lines fall at y = 0, 5, …, 495,
				// which gives 100 lines.
				e.Graphics.DrawLine(myPen, 0, y, _custGridMaxXPosition, y);
			}
		}

		private void CustomGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
			// A release of any button closes the form, so a click ends the grid.
			this.Close();
		}


		/// <summary>
		/// These setters store values unclamped. The next mouse move clamps them.
		/// </summary>
		public int horizontalSize {
			get {
				return _xGap;
			}
			set {
				_xGap = value ;
			}
		}

		public int verticalSize {
			get {
				return _yGap;
			}
			set {
				_yGap = value;
			}
		}

		/// <summary>
		/// Only the X span decides the sensitivity for both axes. With MinimumX 5 and MaximumX 200,
		/// the span is 195, which is over 150, so the sensitivity is 1.
		/// </summary>
		public int MinimumX {
			get {
				return _custGridMinimumX;
			}
			set {
				_custGridMinimumX = value;
			}
		}

		public int MinimumY {
			get {
				return _custGridMinimumY;
			}
			set {
				_custGridMinimumY = value;
				
			}
		}

		public int MaximumX {
			get {
				return _custGridMaximumX;
			}
			set {
				_custGridMaximumX = value;
			}
		}

		public int MaximumY {
			get {
				return _custGridMaximumY;
			}
			set {
				_custGridMaximumY = value;
			}
		}

		/// <summary>
		/// This shares _xGap with horizontalSize, so setting either one changes both.
		/// </summary>
		public int GridWidth {
			get {
				return _xGap;
			}
			set {
				_xGap = value;

			}
		}

		/// <summary>
		/// This shares _yGap with verticalSize, and Paint reads that field as the line step.
		/// </summary>
		public int GridHeight {
			get {
				return _yGap;
			}
			set {
				_yGap = value;

			}
		}

	}
}
