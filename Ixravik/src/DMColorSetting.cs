/*
 * Lets the user choose a display color for each of twelve type names, BOOL through Time, and
 * stores the choices as packed ARGB integers in shared CommonConstants fields. On Load, each
 * swatch button's BackColor is filled from those fields. Clicking a swatch opens a ColorDialog
 * that starts on the swatch's current color. OK copies every swatch back to the fields, while
 * Cancel or closing the window writes nothing. Between Load and OK, the swatch buttons are the
 * only place the pending colors are kept.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClassList;


namespace Ixravik
{
	public class DMColorSetting : Form
	{
		
		private IContainer components;

        private Button btOK;

        private Button btCancel;

        private GroupBox groupBox2;

		/// <summary>
		/// Each btn* swatch's BackColor holds the pending color for the type named by the label
		/// beside it, for example label11 "REAL" next to btnReal.
		/// </summary>
		private System.Windows.Forms.Button btnReal;

		private System.Windows.Forms.Label label11;

		private System.Windows.Forms.Button btnDINT;

		private System.Windows.Forms.Label label12;

		private System.Windows.Forms.Button btnUdint;

		private System.Windows.Forms.Label label13;

		private System.Windows.Forms.Button btnUsint;

		private System.Windows.Forms.Label label14;

		private System.Windows.Forms.Button btnByte;

		private System.Windows.Forms.Label label15;

		private System.Windows.Forms.Button btnSint;

		private System.Windows.Forms.Label label16;

		private System.Windows.Forms.Button btnInt;

		private System.Windows.Forms.Label label17;

		private System.Windows.Forms.Button btnDword;

		private System.Windows.Forms.Label label18;

		private System.Windows.Forms.Button btnWord;

		private System.Windows.Forms.Label label19;

		private System.Windows.Forms.Button btnBOOL;

		private System.Windows.Forms.Label label20;
		
		private System.Windows.Forms.Button btDefault;
		
		private System.Windows.Forms.Button btnUINT;
		
		private System.Windows.Forms.Label label1;
		
		private System.Windows.Forms.Button btnTime;
		
		private System.Windows.Forms.Label label2;
		
		/// <summary>
		/// Only builds and wires the controls; the swatches get their stored colors in the Load
		/// handler, not here.
		/// </summary>
		public DMColorSetting()
		{
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Writes all twelve swatches back, including ones the user never touched. ToArgb packs
		/// alpha and RGB into one int, for example Color.Red becomes 0xFFFF0000, read as -65536,
		/// and Load reverses this with FromArgb.
		/// </summary>
		private void btOK_Click(object sender, EventArgs e)
		{
			CommonConstants.g_Color_BOOL = this.btnBOOL.BackColor.ToArgb();
			CommonConstants.g_Color_BYTE = this.btnByte.BackColor.ToArgb();
			CommonConstants.g_Color_WORD = this.btnWord.BackColor.ToArgb();
			CommonConstants.g_Color_DWORD = this.btnDword.BackColor.ToArgb();
			CommonConstants.g_Color_INT = this.btnInt.BackColor.ToArgb();
			CommonConstants.g_Color_SINT = this.btnSint.BackColor.ToArgb();
			CommonConstants.g_Color_DINT = this.btnDINT.BackColor.ToArgb();
			CommonConstants.g_Color_USINT = this.btnUsint.BackColor.ToArgb();
			CommonConstants.g_Color_UDINT = this.btnUdint.BackColor.ToArgb();
			CommonConstants.g_Color_REAL = this.btnReal.BackColor.ToArgb();
			CommonConstants.g_Color_UINT = this.btnUINT.BackColor.ToArgb();
			CommonConstants.g_Color_Time = this.btnTime.BackColor.ToArgb();
			// btOK also carries DialogResult.OK and is the AcceptButton, so Enter runs this
			// handler and a modal caller sees OK.
			base.Close();
		}
		
		private void btCancel_Click(object sender, EventArgs e)
		{
			// No CommonConstants field is written, so every swatch edit made in this session is
			// dropped.
			base.Close();
		}
		
		/// <summary>
		/// Every swatch handler follows this pattern: the dialog opens on the swatch's current
		/// color, and any result other than Cancel replaces that color on the swatch only.
		/// </summary>
		private void btnBOOL_Click(object sender, EventArgs e)
		{
			ColorDialog colorDialog = new ColorDialog();
			colorDialog.AnyColor = true;
			colorDialog.ShowHelp = true;
			colorDialog.Color = this.btnBOOL.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.Cancel)
			{
				this.btnBOOL.BackColor = colorDialog.Color;
			}
		}
		
		private void btnWord_Click(object sender, EventArgs e)
		{
			ColorDialog colorDialog = new ColorDialog();
			colorDialog.AnyColor = true;
			colorDialog.ShowHelp = true;
			colorDialog.Color = this.btnWord.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.Cancel)
			{
				this.btnWord.BackColor = colorDialog.Color;
			}
		}
		
		private void btnDword_Click(object sender, EventArgs e)
		{
			ColorDialog colorDialog = new ColorDialog();
			colorDialog.AnyColor = true;
			colorDialog.ShowHelp = true;
			colorDialog.Color = this.btnDword.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.Cancel)
			{
				this.btnDword.BackColor = colorDialog.Color;
			}
		}
		
		private void btnInt_Click(object sender, EventArgs e)
		{
			ColorDialog colorDialog = new ColorDialog();
			colorDialog.AnyColor = true;
			colorDialog.ShowHelp = true;
			colorDialog.Color = this.btnInt.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.Cancel)
			{
				this.btnInt.BackColor = colorDialog.Color;
			}
		}
		
		private void btnSint_Click(object sender, EventArgs e)
		{
			ColorDialog colorDialog = new ColorDialog();
			colorDialog.AnyColor = true;
			colorDialog.ShowHelp = true;
			colorDialog.Color = this.btnSint.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.Cancel)
			{
				this.btnSint.BackColor = colorDialog.Color;
			}
		}
		
		private void btnByte_Click(object sender, EventArgs e)
		{
			ColorDialog colorDialog = new ColorDialog();
			colorDialog.AnyColor = true;
			colorDialog.ShowHelp = true;
			colorDialog.Color = this.btnByte.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.Cancel)
			{
				this.btnByte.BackColor = colorDialog.Color;
			}
		}
		
		private void btnUsint_Click(object sender, EventArgs e)
		{
			ColorDialog colorDialog = new ColorDialog();
			colorDialog.AnyColor = true;
			colorDialog.ShowHelp = true;
			colorDialog.Color = this.btnUsint.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.Cancel)
			{
				this.btnUsint.BackColor = colorDialog.Color;
			}
		}
		
		private void btnUdint_Click(object sender, EventArgs e)
		{
			ColorDialog colorDialog = new ColorDialog();
			colorDialog.AnyColor = true;
			colorDialog.ShowHelp = true;
			colorDialog.Color = this.btnUdint.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.Cancel)
			{
				this.btnUdint.BackColor = colorDialog.Color;
			}
		}
		
		/// <summary>
		/// InitializeComponent hooks this to btnDINT's Click; it edits btnDINT, whose color OK
		/// saves as g_Color_DINT.
		/// </summary>
		private void btnLINT_Click(object sender, EventArgs e)
		{
			ColorDialog colorDialog = new ColorDialog();
			colorDialog.AnyColor = true;
			colorDialog.ShowHelp = true;
			colorDialog.Color = this.btnDINT.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.Cancel)
			{
				this.btnDINT.BackColor = colorDialog.Color;
			}
		}
		
		private void btnReal_Click(object sender, EventArgs e)
		{
			ColorDialog colorDialog = new ColorDialog();
			colorDialog.AnyColor = true;
			colorDialog.ShowHelp = true;
			colorDialog.Color = this.btnReal.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.Cancel)
			{
				this.btnReal.BackColor = colorDialog.Color;
			}
		}
		
		/// <summary>
		/// Resets ten swatches to fixed colors, with BYTE and DINT both set to Red, and leaves
		/// btnUINT and btnTime as they are. Like any other edit, these colors are saved only if OK
		/// follows.
		/// </summary>
		private void btDefault_Click(object sender, EventArgs e)
		{
			this.btnBOOL.BackColor = Color.Magenta;
            this.btnByte.BackColor = Color.Red;
            this.btnWord.BackColor = Color.Blue;
            this.btnDword.BackColor = Color.Violet;
            this.btnInt.BackColor = Color.LawnGreen;
            this.btnSint.BackColor = Color.Orange;
            this.btnDINT.BackColor = Color.Red;
            this.btnUsint.BackColor = Color.DodgerBlue;
            this.btnUdint.BackColor = Color.Black;
			this.btnReal.BackColor = Color.HotPink;
			base.Invalidate();
		}
		
		/// <summary>
		/// Runs before the form is first shown: centers it over its parent, then turns each stored
		/// ARGB int into its swatch color.
		/// </summary>
		private void DMColorSetting_Load(object sender, EventArgs e)
		{
			base.CenterToParent();
			this.btnBOOL.BackColor = Color.FromArgb(CommonConstants.g_Color_BOOL);
			this.btnByte.BackColor = Color.FromArgb(CommonConstants.g_Color_BYTE);
			this.btnWord.BackColor = Color.FromArgb(CommonConstants.g_Color_WORD);
			this.btnDword.BackColor = Color.FromArgb(CommonConstants.g_Color_DWORD);
			this.btnInt.BackColor = Color.FromArgb(CommonConstants.g_Color_INT);
			this.btnSint.BackColor = Color.FromArgb(CommonConstants.g_Color_SINT);
			this.btnDINT.BackColor = Color.FromArgb(CommonConstants.g_Color_DINT);
			this.btnUdint.BackColor = Color.FromArgb(CommonConstants.g_Color_UDINT);
			this.btnUsint.BackColor = Color.FromArgb(CommonConstants.g_Color_USINT);
			this.btnReal.BackColor = Color.FromArgb(CommonConstants.g_Color_REAL);
			this.btnUINT.BackColor = Color.FromArgb(CommonConstants.g_Color_UINT);
			this.btnTime.BackColor = Color.FromArgb(CommonConstants.g_Color_Time);
		}
		
		private void label1_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// The UINT and Time swatches use the same pick-and-keep pattern as the others.
		/// </summary>
		private void btnUINT_Click(object sender, EventArgs e)
		{
			ColorDialog colorDialog = new ColorDialog();
			colorDialog.AnyColor = true;
			colorDialog.ShowHelp = true;
			colorDialog.Color = this.btnUINT.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.Cancel)
			{
				this.btnUINT.BackColor = colorDialog.Color;
			}
		}
		
		private void btnTime_Click(object sender, EventArgs e)
		{
			ColorDialog colorDialog = new ColorDialog();
			colorDialog.AnyColor = true;
			colorDialog.ShowHelp = true;
			colorDialog.Color = this.btnTime.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.Cancel)
			{
				this.btnTime.BackColor = colorDialog.Color;
			}
		}
		
		/// <summary>
		/// Disposes the components container only on an explicit Dispose and only if it exists; the
		/// base call then disposes the form and its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
		    if (disposing && this.components != null)
		    {
		        this.components.Dispose();
		    }
		    base.Dispose(disposing);
		}
		
		/// <summary>
		/// Creates the swatches and their labels inside groupBox2 in two columns, wires each swatch
		/// to its Click handler, and sets btOK and btCancel as the Accept and Cancel buttons so
		/// Enter and Escape reach them. Layout is suspended while the controls are added and
		/// resumed at the end. The fixed border with no maximize or minimize box keeps the client
		/// area at 312 by 360.
		/// </summary>
		private void InitializeComponent()
		{
		    this.btOK = new System.Windows.Forms.Button();
		    this.btCancel = new System.Windows.Forms.Button();
		    this.groupBox2 = new System.Windows.Forms.GroupBox();
		    this.btnTime = new System.Windows.Forms.Button();
		    this.label2 = new System.Windows.Forms.Label();
		    this.btnUINT = new System.Windows.Forms.Button();
		    this.label1 = new System.Windows.Forms.Label();
		    this.btnReal = new System.Windows.Forms.Button();
		    this.label11 = new System.Windows.Forms.Label();
		    this.btnDINT = new System.Windows.Forms.Button();
		    this.label12 = new System.Windows.Forms.Label();
		    this.btnUdint = new System.Windows.Forms.Button();
		    this.label13 = new System.Windows.Forms.Label();
		    this.btnUsint = new System.Windows.Forms.Button();
		    this.label14 = new System.Windows.Forms.Label();
		    this.btnByte = new System.Windows.Forms.Button();
		    this.label15 = new System.Windows.Forms.Label();
		    this.btnSint = new System.Windows.Forms.Button();
		    this.label16 = new System.Windows.Forms.Label();
		    this.btnInt = new System.Windows.Forms.Button();
		    this.label17 = new System.Windows.Forms.Label();
		    this.btnDword = new System.Windows.Forms.Button();
		    this.label18 = new System.Windows.Forms.Label();
		    this.btnWord = new System.Windows.Forms.Button();
		    this.label19 = new System.Windows.Forms.Label();
		    this.btnBOOL = new System.Windows.Forms.Button();
		    this.label20 = new System.Windows.Forms.Label();
		    this.btDefault = new System.Windows.Forms.Button();
		    this.groupBox2.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // btOK
		    // 
		    this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
		    this.btOK.Location = new System.Drawing.Point(112, 328);
		    this.btOK.Name = "btOK";
		    this.btOK.Size = new System.Drawing.Size(51, 25);
		    this.btOK.TabIndex = 0;
		    this.btOK.Text = "OK";
		    this.btOK.UseVisualStyleBackColor = true;
		    this.btOK.Click += new System.EventHandler(this.btOK_Click);
		    // 
		    // btCancel
		    // 
		    this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		    this.btCancel.Location = new System.Drawing.Point(171, 328);
		    this.btCancel.Name = "btCancel";
		    this.btCancel.Size = new System.Drawing.Size(51, 25);
		    this.btCancel.TabIndex = 1;
		    this.btCancel.Text = "Cancel";
		    this.btCancel.UseVisualStyleBackColor = true;
		    this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
		    // 
		    // groupBox2
		    // 
		    this.groupBox2.Controls.Add(this.btnTime);
		    this.groupBox2.Controls.Add(this.label2);
		    this.groupBox2.Controls.Add(this.btnUINT);
		    this.groupBox2.Controls.Add(this.label1);
		    this.groupBox2.Controls.Add(this.btnReal);
		    this.groupBox2.Controls.Add(this.label11);
		    this.groupBox2.Controls.Add(this.btnDINT);
		    this.groupBox2.Controls.Add(this.label12);
		    this.groupBox2.Controls.Add(this.btnUdint);
		    this.groupBox2.Controls.Add(this.label13);
		    this.groupBox2.Controls.Add(this.btnUsint);
		    this.groupBox2.Controls.Add(this.label14);
		    this.groupBox2.Controls.Add(this.btnByte);
		    this.groupBox2.Controls.Add(this.label15);
		    this.groupBox2.Controls.Add(this.btnSint);
		    this.groupBox2.Controls.Add(this.label16);
		    this.groupBox2.Controls.Add(this.btnInt);
		    this.groupBox2.Controls.Add(this.label17);
		    this.groupBox2.Controls.Add(this.btnDword);
		    this.groupBox2.Controls.Add(this.label18);
		    this.groupBox2.Controls.Add(this.btnWord);
		    this.groupBox2.Controls.Add(this.label19);
		    this.groupBox2.Controls.Add(this.btnBOOL);
		    this.groupBox2.Controls.Add(this.label20);
		    this.groupBox2.Location = new System.Drawing.Point(12, 12);
		    this.groupBox2.Name = "groupBox2";
		    this.groupBox2.Size = new System.Drawing.Size(287, 274);
		    this.groupBox2.TabIndex = 4;
		    this.groupBox2.TabStop = false;
		    this.groupBox2.Text = "Color";
		    // 
		    // btnTime
		    // 
		    this.btnTime.Location = new System.Drawing.Point(213, 239);
		    this.btnTime.Name = "btnTime";
		    this.btnTime.Size = new System.Drawing.Size(59, 19);
		    this.btnTime.TabIndex = 26;
		    this.btnTime.UseVisualStyleBackColor = true;
		    this.btnTime.Click += new System.EventHandler(this.btnTime_Click);
		    // 
		    // label2
		    // 
		    this.label2.AutoSize = true;
		    this.label2.Location = new System.Drawing.Point(173, 242);
		    this.label2.Name = "label2";
		    this.label2.Size = new System.Drawing.Size(30, 13);
		    this.label2.TabIndex = 27;
		    this.label2.Text = "Time";
		    // 
		    // btnUINT
		    // 
		    this.btnUINT.Location = new System.Drawing.Point(62, 239);
		    this.btnUINT.Name = "btnUINT";
		    this.btnUINT.Size = new System.Drawing.Size(59, 19);
		    this.btnUINT.TabIndex = 24;
		    this.btnUINT.UseVisualStyleBackColor = true;
		    this.btnUINT.Click += new System.EventHandler(this.btnUINT_Click);
		    // 
		    // label1
		    // 
		    this.label1.AutoSize = true;
		    this.label1.Location = new System.Drawing.Point(10, 242);
		    this.label1.Name = "label1";
		    this.label1.Size = new System.Drawing.Size(33, 13);
		    this.label1.TabIndex = 25;
		    this.label1.Text = "UINT";
		    this.label1.Click += new System.EventHandler(this.label1_Click);
		    // 
		    // btnReal
		    // 
		    this.btnReal.Location = new System.Drawing.Point(214, 201);
		    this.btnReal.Name = "btnReal";
		    this.btnReal.Size = new System.Drawing.Size(59, 19);
		    this.btnReal.TabIndex = 22;
		    this.btnReal.UseVisualStyleBackColor = true;
		    this.btnReal.Click += new System.EventHandler(this.btnReal_Click);
		    // 
		    // label11
		    // 
		    this.label11.AutoSize = true;
		    this.label11.Location = new System.Drawing.Point(173, 204);
		    this.label11.Name = "label11";
		    this.label11.Size = new System.Drawing.Size(35, 13);
		    this.label11.TabIndex = 23;
		    this.label11.Text = "REAL";
		    // 
		    // btnDINT
		    // 
		    this.btnDINT.Location = new System.Drawing.Point(214, 158);
		    this.btnDINT.Name = "btnDINT";
		    this.btnDINT.Size = new System.Drawing.Size(59, 19);
		    this.btnDINT.TabIndex = 20;
		    this.btnDINT.UseVisualStyleBackColor = true;
		    this.btnDINT.Click += new System.EventHandler(this.btnLINT_Click);
		    // 
		    // label12
		    // 
		    this.label12.AutoSize = true;
		    this.label12.Location = new System.Drawing.Point(173, 161);
		    this.label12.Name = "label12";
		    this.label12.Size = new System.Drawing.Size(33, 13);
		    this.label12.TabIndex = 21;
		    this.label12.Text = "DINT";
		    // 
		    // btnUdint
		    // 
		    this.btnUdint.Location = new System.Drawing.Point(214, 115);
		    this.btnUdint.Name = "btnUdint";
		    this.btnUdint.Size = new System.Drawing.Size(59, 19);
		    this.btnUdint.TabIndex = 18;
		    this.btnUdint.UseVisualStyleBackColor = true;
		    this.btnUdint.Click += new System.EventHandler(this.btnUdint_Click);
		    // 
		    // label13
		    // 
		    this.label13.AutoSize = true;
		    this.label13.Location = new System.Drawing.Point(173, 118);
		    this.label13.Name = "label13";
		    this.label13.Size = new System.Drawing.Size(41, 13);
		    this.label13.TabIndex = 19;
		    this.label13.Text = "UDINT";
		    // 
		    // btnUsint
		    // 
		    this.btnUsint.Location = new System.Drawing.Point(214, 72);
		    this.btnUsint.Name = "btnUsint";
		    this.btnUsint.Size = new System.Drawing.Size(59, 19);
		    this.btnUsint.TabIndex = 16;
		    this.btnUsint.UseVisualStyleBackColor = true;
		    this.btnUsint.Click += new System.EventHandler(this.btnUsint_Click);
		    // 
		    // label14
		    // 
		    this.label14.AutoSize = true;
		    this.label14.Location = new System.Drawing.Point(173, 75);
		    this.label14.Name = "label14";
		    this.label14.Size = new System.Drawing.Size(40, 13);
		    this.label14.TabIndex = 17;
		    this.label14.Text = "USINT";
		    // 
		    // btnByte
		    // 
		    this.btnByte.Location = new System.Drawing.Point(214, 29);
		    this.btnByte.Name = "btnByte";
		    this.btnByte.Size = new System.Drawing.Size(59, 19);
		    this.btnByte.TabIndex = 14;
		    this.btnByte.UseVisualStyleBackColor = true;
		    this.btnByte.Click += new System.EventHandler(this.btnByte_Click);
		    // 
		    // label15
		    // 
		    this.label15.AutoSize = true;
		    this.label15.Location = new System.Drawing.Point(173, 32);
		    this.label15.Name = "label15";
		    this.label15.Size = new System.Drawing.Size(35, 13);
		    this.label15.TabIndex = 15;
		    this.label15.Text = "BYTE";
		    // 
		    // btnSint
		    // 
		    this.btnSint.Location = new System.Drawing.Point(62, 201);
		    this.btnSint.Name = "btnSint";
		    this.btnSint.Size = new System.Drawing.Size(59, 19);
		    this.btnSint.TabIndex = 12;
		    this.btnSint.UseVisualStyleBackColor = true;
		    this.btnSint.Click += new System.EventHandler(this.btnSint_Click);
		    // 
		    // label16
		    // 
		    this.label16.AutoSize = true;
		    this.label16.Location = new System.Drawing.Point(10, 204);
		    this.label16.Name = "label16";
		    this.label16.Size = new System.Drawing.Size(32, 13);
		    this.label16.TabIndex = 13;
		    this.label16.Text = "SINT";
		    // 
		    // btnInt
		    // 
		    this.btnInt.Location = new System.Drawing.Point(62, 158);
		    this.btnInt.Name = "btnInt";
		    this.btnInt.Size = new System.Drawing.Size(59, 19);
		    this.btnInt.TabIndex = 10;
		    this.btnInt.UseVisualStyleBackColor = true;
		    this.btnInt.Click += new System.EventHandler(this.btnInt_Click);
		    // 
		    // label17
		    // 
		    this.label17.AutoSize = true;
		    this.label17.Location = new System.Drawing.Point(10, 161);
		    this.label17.Name = "label17";
		    this.label17.Size = new System.Drawing.Size(25, 13);
		    this.label17.TabIndex = 11;
		    this.label17.Text = "INT";
		    // 
		    // btnDword
		    // 
		    this.btnDword.Location = new System.Drawing.Point(62, 115);
		    this.btnDword.Name = "btnDword";
		    this.btnDword.Size = new System.Drawing.Size(59, 19);
		    this.btnDword.TabIndex = 8;
		    this.btnDword.UseVisualStyleBackColor = true;
		    this.btnDword.Click += new System.EventHandler(this.btnDword_Click);
		    // 
		    // label18
		    // 
		    this.label18.AutoSize = true;
		    this.label18.Location = new System.Drawing.Point(10, 118);
		    this.label18.Name = "label18";
		    this.label18.Size = new System.Drawing.Size(50, 13);
		    this.label18.TabIndex = 9;
		    this.label18.Text = "DWORD";
		    // 
		    // btnWord
		    // 
		    this.btnWord.Location = new System.Drawing.Point(62, 72);
		    this.btnWord.Name = "btnWord";
		    this.btnWord.Size = new System.Drawing.Size(59, 19);
		    this.btnWord.TabIndex = 6;
		    this.btnWord.UseVisualStyleBackColor = true;
		    this.btnWord.Click += new System.EventHandler(this.btnWord_Click);
		    // 
		    // label19
		    // 
		    this.label19.AutoSize = true;
		    this.label19.Location = new System.Drawing.Point(10, 75);
		    this.label19.Name = "label19";
		    this.label19.Size = new System.Drawing.Size(42, 13);
		    this.label19.TabIndex = 7;
		    this.label19.Text = "WORD";
		    // 
		    // btnBOOL
		    // 
		    this.btnBOOL.Location = new System.Drawing.Point(62, 29);
		    this.btnBOOL.Name = "btnBOOL";
		    this.btnBOOL.Size = new System.Drawing.Size(59, 19);
		    this.btnBOOL.TabIndex = 3;
		    this.btnBOOL.UseVisualStyleBackColor = true;
		    this.btnBOOL.Click += new System.EventHandler(this.btnBOOL_Click);
		    // 
		    // label20
		    // 
		    this.label20.AutoSize = true;
		    this.label20.Location = new System.Drawing.Point(10, 32);
		    this.label20.Name = "label20";
		    this.label20.Size = new System.Drawing.Size(36, 13);
		    this.label20.TabIndex = 5;
		    this.label20.Text = "BOOL";
		    // 
		    // btDefault
		    // 
		    this.btDefault.Location = new System.Drawing.Point(225, 298);
		    this.btDefault.Name = "btDefault";
		    this.btDefault.Size = new System.Drawing.Size(74, 21);
		    this.btDefault.TabIndex = 5;
		    this.btDefault.Text = "Set Default";
		    this.btDefault.UseVisualStyleBackColor = true;
		    this.btDefault.Click += new System.EventHandler(this.btDefault_Click);
		    // 
		    // DMColorSetting
		    // 
		    this.AcceptButton = this.btOK;
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.CancelButton = this.btCancel;
		    this.ClientSize = new System.Drawing.Size(312, 360);
		    this.Controls.Add(this.btDefault);
		    this.Controls.Add(this.groupBox2);
		    this.Controls.Add(this.btCancel);
		    this.Controls.Add(this.btOK);
		    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		    this.MaximizeBox = false;
		    this.MinimizeBox = false;
		    this.Name = "DMColorSetting";
		    this.ShowIcon = false;
		    this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
		    this.Text = "Settings";
		    this.Load += new System.EventHandler(this.DMColorSetting_Load);
		    this.groupBox2.ResumeLayout(false);
		    this.groupBox2.PerformLayout();
		    this.ResumeLayout(false);

		}
	}
}
