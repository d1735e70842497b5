/*
 * Dialog that lets the user edit two grid sizes, an alphanumeric display grid and a touch grid,
 * each as a width and height held in spinners. The constructor seeds the spinners from the
 * product-wide sizes in ClassList.CommonConstants.ProductDataInfo, and the Load handler then
 * raises their lower limits. On OK the four spinner values are copied into the two Size fields and
 * passed to subscribers of _configureGridSetConfiguration, and the form closes with
 * DialogResult.OK. Cancel closes it with DialogResult.Cancel. The accepted sizes can also be read
 * afterwards through AlphanumericGridSize and TouchGridSize.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ScreenInformation
{
	/// <summary>
	/// Summary description for ConfigureGrid.
	/// </summary>
	public class ConfigureGrid : System.Windows.Forms.Form
	{
        private ClassList.ProjectType projectType;
        private Size _configureGridAlphanumericGrid;
        private Size _configureGridTouchGrid;
        private System.Windows.Forms.GroupBox gbxConfigGrid_DisplayGrid;
        private System.Windows.Forms.NumericUpDown nudConfigGrid_DisplayVertical;
        private System.Windows.Forms.Label lblConfigGrid_Vertical;
        private System.Windows.Forms.NumericUpDown nudConfigGrid_DisplayHorizontal;
        private System.Windows.Forms.Label lblConfigGrid_Horizontal;
        private System.Windows.Forms.GroupBox gbxConfigGrid_TouchGrid;
        private System.Windows.Forms.NumericUpDown nudConfigGrid_TouchGridHeight;
        private System.Windows.Forms.Label lblConfigGrid_Height;
        private System.Windows.Forms.NumericUpDown nudConfigGrid_TouchGridWidth;
        private System.Windows.Forms.Label lblConfigGrid_Width;
        private System.Windows.Forms.Button btnConfigGrid_OK;
        private System.Windows.Forms.Button btnConfigGrid_Cancel;
        private System.Windows.Forms.Button btnConfigGrid_Help;

        #region Delegates

        /// <summary>
        /// Handlers receive the accepted display grid size first and the touch grid size second, as
        /// whole cell counts taken from the spinners.
        /// </summary>
        public delegate void SetConfiguration(Size pSzAlphanumericGridSize, Size pSzTouchGridSize);

        #endregion

        #region Events

        public event SetConfiguration _configureGridSetConfiguration;

        #endregion

        private int horizSize = 5;
		private int vertSize = 5;

		private System.ComponentModel.Container components = null;

		public ConfigureGrid()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            gbxConfigGrid_TouchGrid.Enabled = true;
            // The spinner Value setters below throw ArgumentOutOfRangeException if a stored size
            // lies outside the designer range, which is 1 to 40 for the display grid and 2 to 40
            // for the touch grid.
            _configureGridAlphanumericGrid =
                ClassList.CommonConstants.ProductDataInfo.SzAlphanumericGridSize;
            _configureGridTouchGrid = ClassList.CommonConstants.ProductDataInfo.SzTouchGridSize;
            nudConfigGrid_DisplayHorizontal.Value = (Decimal)_configureGridAlphanumericGrid.Width;
            nudConfigGrid_DisplayVertical.Value = (Decimal)_configureGridAlphanumericGrid.Height;
            nudConfigGrid_TouchGridHeight.Value = (Decimal)_configureGridTouchGrid.Height;
            nudConfigGrid_TouchGridWidth.Value = (Decimal)_configureGridTouchGrid.Width;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureGrid));
            this.gbxConfigGrid_DisplayGrid = new System.Windows.Forms.GroupBox();
            this.nudConfigGrid_DisplayVertical = new System.Windows.Forms.NumericUpDown();
            this.lblConfigGrid_Vertical = new System.Windows.Forms.Label();
            this.nudConfigGrid_DisplayHorizontal = new System.Windows.Forms.NumericUpDown();
            this.lblConfigGrid_Horizontal = new System.Windows.Forms.Label();
            this.gbxConfigGrid_TouchGrid = new System.Windows.Forms.GroupBox();
            this.nudConfigGrid_TouchGridHeight = new System.Windows.Forms.NumericUpDown();
            this.lblConfigGrid_Height = new System.Windows.Forms.Label();
            this.nudConfigGrid_TouchGridWidth = new System.Windows.Forms.NumericUpDown();
            this.lblConfigGrid_Width = new System.Windows.Forms.Label();
            this.btnConfigGrid_OK = new System.Windows.Forms.Button();
            this.btnConfigGrid_Cancel = new System.Windows.Forms.Button();
            this.btnConfigGrid_Help = new System.Windows.Forms.Button();
            this.gbxConfigGrid_DisplayGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigGrid_DisplayVertical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigGrid_DisplayHorizontal)).BeginInit();
            this.gbxConfigGrid_TouchGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigGrid_TouchGridHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigGrid_TouchGridWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxConfigGrid_DisplayGrid
            // 
            this.gbxConfigGrid_DisplayGrid.Controls.Add(this.nudConfigGrid_DisplayVertical);
            this.gbxConfigGrid_DisplayGrid.Controls.Add(this.lblConfigGrid_Vertical);
            this.gbxConfigGrid_DisplayGrid.Controls.Add(this.nudConfigGrid_DisplayHorizontal);
            this.gbxConfigGrid_DisplayGrid.Controls.Add(this.lblConfigGrid_Horizontal);
            resources.ApplyResources(this.gbxConfigGrid_DisplayGrid, "gbxConfigGrid_DisplayGrid");
            this.gbxConfigGrid_DisplayGrid.Name = "gbxConfigGrid_DisplayGrid";
            this.gbxConfigGrid_DisplayGrid.TabStop = false;
            // 
            // nudConfigGrid_DisplayVertical
            // 
            resources.ApplyResources(this.nudConfigGrid_DisplayVertical, "nudConfigGrid_DisplayVertical");
            this.nudConfigGrid_DisplayVertical.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.nudConfigGrid_DisplayVertical.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudConfigGrid_DisplayVertical.Name = "nudConfigGrid_DisplayVertical";
            this.nudConfigGrid_DisplayVertical.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblConfigGrid_Vertical
            // 
            resources.ApplyResources(this.lblConfigGrid_Vertical, "lblConfigGrid_Vertical");
            this.lblConfigGrid_Vertical.Name = "lblConfigGrid_Vertical";
            // 
            // nudConfigGrid_DisplayHorizontal
            // 
            resources.ApplyResources(this.nudConfigGrid_DisplayHorizontal, "nudConfigGrid_DisplayHorizontal");
            this.nudConfigGrid_DisplayHorizontal.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.nudConfigGrid_DisplayHorizontal.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudConfigGrid_DisplayHorizontal.Name = "nudConfigGrid_DisplayHorizontal";
            this.nudConfigGrid_DisplayHorizontal.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblConfigGrid_Horizontal
            // 
            resources.ApplyResources(this.lblConfigGrid_Horizontal, "lblConfigGrid_Horizontal");
            this.lblConfigGrid_Horizontal.Name = "lblConfigGrid_Horizontal";
            // 
            // gbxConfigGrid_TouchGrid
            // 
            this.gbxConfigGrid_TouchGrid.Controls.Add(this.nudConfigGrid_TouchGridHeight);
            this.gbxConfigGrid_TouchGrid.Controls.Add(this.lblConfigGrid_Height);
            this.gbxConfigGrid_TouchGrid.Controls.Add(this.nudConfigGrid_TouchGridWidth);
            this.gbxConfigGrid_TouchGrid.Controls.Add(this.lblConfigGrid_Width);
            resources.ApplyResources(this.gbxConfigGrid_TouchGrid, "gbxConfigGrid_TouchGrid");
            this.gbxConfigGrid_TouchGrid.Name = "gbxConfigGrid_TouchGrid";
            this.gbxConfigGrid_TouchGrid.TabStop = false;
            this.gbxConfigGrid_TouchGrid.Enter += new System.EventHandler(this.gbxConfigGrid_TouchGrid_Enter);
            // 
            // nudConfigGrid_TouchGridHeight
            // 
            resources.ApplyResources(this.nudConfigGrid_TouchGridHeight, "nudConfigGrid_TouchGridHeight");
            this.nudConfigGrid_TouchGridHeight.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.nudConfigGrid_TouchGridHeight.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudConfigGrid_TouchGridHeight.Name = "nudConfigGrid_TouchGridHeight";
            this.nudConfigGrid_TouchGridHeight.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblConfigGrid_Height
            // 
            resources.ApplyResources(this.lblConfigGrid_Height, "lblConfigGrid_Height");
            this.lblConfigGrid_Height.Name = "lblConfigGrid_Height";
            // 
            // nudConfigGrid_TouchGridWidth
            // 
            resources.ApplyResources(this.nudConfigGrid_TouchGridWidth, "nudConfigGrid_TouchGridWidth");
            this.nudConfigGrid_TouchGridWidth.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.nudConfigGrid_TouchGridWidth.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudConfigGrid_TouchGridWidth.Name = "nudConfigGrid_TouchGridWidth";
            this.nudConfigGrid_TouchGridWidth.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblConfigGrid_Width
            // 
            resources.ApplyResources(this.lblConfigGrid_Width, "lblConfigGrid_Width");
            this.lblConfigGrid_Width.Name = "lblConfigGrid_Width";
            // 
            // btnConfigGrid_OK
            // 
            resources.ApplyResources(this.btnConfigGrid_OK, "btnConfigGrid_OK");
            this.btnConfigGrid_OK.Name = "btnConfigGrid_OK";
            this.btnConfigGrid_OK.Click += new System.EventHandler(this.btnConfigGrid_OK_Click);
            // 
            // btnConfigGrid_Cancel
            // 
            this.btnConfigGrid_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnConfigGrid_Cancel, "btnConfigGrid_Cancel");
            this.btnConfigGrid_Cancel.Name = "btnConfigGrid_Cancel";
            this.btnConfigGrid_Cancel.Click += new System.EventHandler(this.btnConfigGrid_Cancel_Click);
            // 
            // btnConfigGrid_Help
            // 
            resources.ApplyResources(this.btnConfigGrid_Help, "btnConfigGrid_Help");
            this.btnConfigGrid_Help.Name = "btnConfigGrid_Help";
            this.btnConfigGrid_Help.Click += new System.EventHandler(this.btnConfigGrid_Help_Click);
            // 
            // ConfigureGrid
            // 
            this.AcceptButton = this.btnConfigGrid_OK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnConfigGrid_Cancel;
            this.Controls.Add(this.btnConfigGrid_Help);
            this.Controls.Add(this.btnConfigGrid_Cancel);
            this.Controls.Add(this.btnConfigGrid_OK);
            this.Controls.Add(this.gbxConfigGrid_DisplayGrid);
            this.Controls.Add(this.gbxConfigGrid_TouchGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigureGrid";
            this.ShowInTaskbar = false;
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ConfigureGrid_HelpRequested);
            this.Load += new System.EventHandler(this.ConfigureGrid_Load);
            this.gbxConfigGrid_DisplayGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigGrid_DisplayVertical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigGrid_DisplayHorizontal)).EndInit();
            this.gbxConfigGrid_TouchGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigGrid_TouchGridHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigGrid_TouchGridWidth)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		private void btnConfigGrid_OK_Click(object sender, System.EventArgs e)
		{
            //			when the OK is pressed, take care of telling the parent to update
            //			the forms display and then close the form

            _configureGridAlphanumericGrid.Width = Convert.ToInt32(nudConfigGrid_DisplayHorizontal.Value);
            _configureGridAlphanumericGrid.Height = Convert.ToInt32(nudConfigGrid_DisplayVertical.Value);
            _configureGridTouchGrid.Width = Convert.ToInt32(nudConfigGrid_TouchGridWidth.Value);
            _configureGridTouchGrid.Height = Convert.ToInt32(nudConfigGrid_TouchGridHeight.Value);

            // Subscribers are called with the copied values before DialogResult is set and the
            // form closes.
            _configureGridSetConfiguration(_configureGridAlphanumericGrid, _configureGridTouchGrid);

			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnConfigGrid_Cancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void gbxConfigGrid_TouchGrid_Enter(object sender, System.EventArgs e)
		{
        }

        #region Public Properties

        private void ConfigureGrid_Load(object sender, EventArgs e)
        {
            // Raising Minimum above the current value pulls the value up to it, so a touch grid of
            // 5 loaded in the constructor shows as 20 once the form loads.
            nudConfigGrid_DisplayVertical.Minimum = 2;
            nudConfigGrid_DisplayHorizontal.Minimum = 2;
            nudConfigGrid_TouchGridHeight.Minimum = 20;
            nudConfigGrid_TouchGridWidth.Minimum = 20;
        }

		/// <summary>
		/// Backed by horizSize, which defaults to 5 and is not tied to any spinner or to the sizes
		/// sent on OK.
		/// </summary>
		public int horizontalSize
		{
			get
			{
				return horizSize;
			}
			set
			{
				horizSize = value;
			}
		}

		public int verticalSize
		{
			get
			{
				return vertSize;
			}
			set
			{
				vertSize = value;
			}
		}

        public ClassList.ProjectType ProjectType
        {
            get
            {
                return projectType;
            }
            set
            {
                projectType = value;
            }
        }

        /// <summary>
        /// Setting this after construction does not change the spinners, and OK overwrites it with
        /// the spinner values.
        /// </summary>
        public Size AlphanumericGridSize
        {
            get
            {
                return _configureGridAlphanumericGrid;
            }
            set
            {
                _configureGridAlphanumericGrid = value;
            }
        }

        public Size TouchGridSize
        {
            get
            {
                return _configureGridTouchGrid;
            }
            set
            {
                _configureGridTouchGrid = value;
            }
        }

        #endregion

        private void ConfigureGrid_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help.chm is looked up relative to the current working directory, and when it is
            // absent the request is silently ignored.
            if (File.Exists("Help.chm"))
                Help.ShowHelp(this, "Help.chm", "configuregrid.html");
        }

        private void btnConfigGrid_Help_Click(object sender, EventArgs e)
        {
            // The handler reads neither argument, so passing null for both has no effect on it.
            ConfigureGrid_HelpRequested(null, null);
        }
	}
}
