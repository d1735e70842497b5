/*
 * Shows a read-only summary of how much of a memory capacity is used and free, given in bytes, KB
 * and percent, with a pie chart and one list row per data type. The constructor stores the byte
 * totals and the per-type list, then builds the controls. The load handler derives the KB and
 * percent figures, fills the labels and list rows, and saves both percentages in fields. The group
 * box's paint handler reads those fields to draw the slices and the legend swatches. Until the
 * load handler has run, both percentages are zero, so the slices have no sweep.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace Ixravik
{
	/// <summary>
	/// Read-only dialog showing capacity, used and free memory in bytes, KB and percent, with a pie
	/// chart and one list row for each data type.
	/// </summary>
	public class VarMemUsage : Form
	{
		private GroupBox gpUsage;
		private Label lbMem3;
		private Label lbMem2;
		private Label lbMem1;
		private GroupBox groupBox1;
		private ListView listView1;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader5;
		private PictureBox pictureBox1;
		private PictureBox pBUsed;
		private Label label1;
		private Label labelBytes3;
		private Label labelBytes2;
		private Label labelBytes1;
		private Label label8;
		private Label label9;
		private PictureBox pBFree;
		private Button button1;
		private Label lbPercFree;
		private Label lbPercUsed;

		/// <summary>
		/// Byte counts are set once in the constructor and never changed afterwards; the KB and
		/// percent figures are all derived from them.
		/// </summary>
		private int _AvialMemory = 0;
		private int _UsedMemory = 0;
		/// <summary>
		/// Only the load handler writes these two fields, and the pie drawing reads them. They hold
		/// percent values, not degrees.
		/// </summary>
		private float _FreePercMemory = 0;
		private float _UsedPercMemory = 0;
		private ArrayList _objListVarInfo = new ArrayList();
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Every item of objListVarInfo must be a CommonConstants.memStatusVarInfo, because the
		/// load handler casts each item to that type.
		/// </summary>
		public VarMemUsage(int AvialMemory, int UsedMemory,ArrayList objListVarInfo)
		{
			_AvialMemory = AvialMemory;
			_UsedMemory = UsedMemory;
			_objListVarInfo = objListVarInfo;

			// The fields are assigned before the controls are built, so they already hold the
			// caller's values when the Load event wired below fires.
			InitializeComponent();
		}

		private void gpUsage_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void VarMemUsage_Paint(object sender, PaintEventArgs e)
		{
			
		}

		private void pictureBox1_Paint(object sender, PaintEventArgs e)
		{

		}

		private void gpUsage_Paint(object sender, PaintEventArgs e)
		{
			
			float mStartAngle = 0;
			float mSweepAngle = _UsedPercMemory;

			Graphics formGraphics;
			// pictureBox1, pBUsed and pBFree are children of gpUsage, so their Left and Top are in
			// this group box's coordinates and map straight onto its Graphics. pictureBox1 is
			// hidden and only supplies the 125 by 125 circle bounds.
			formGraphics = e.Graphics;
			Pen myPen = new Pen(Color.Black, 1);
			SolidBrush myBrush = new SolidBrush(Color.Blue);

			// Percentages are turned into degrees by multiplying by 360/100, so 25 % used sweeps
			// 90 degrees starting at 0, which GDI+ measures clockwise from the x-axis.
			formGraphics.FillPie(myBrush, new Rectangle(pictureBox1.Left, pictureBox1.Top, pictureBox1.Width, pictureBox1.Height), Convert.ToSingle(mStartAngle * 360 / 100), Convert.ToSingle(mSweepAngle * 360 / 100));
			formGraphics.DrawPie(myPen, new Rectangle(pictureBox1.Left, pictureBox1.Top, pictureBox1.Width, pictureBox1.Height), Convert.ToSingle(mStartAngle * 360 / 100), Convert.ToSingle(mSweepAngle * 360 / 100));

			// The legend swatches are painted onto the group box at the bounds of the hidden
			// picture boxes; those boxes only supply positions and sizes.
			formGraphics.FillRectangle(myBrush, pBUsed.Left, pBUsed.Top, pBUsed.Width, pBUsed.Height);
			formGraphics.DrawRectangle(myPen, pBUsed.Left, pBUsed.Top, pBUsed.Width, pBUsed.Height);
	

			// The free slice starts where the used slice ends, so both slices together cover the
			// whole circle when used memory is within capacity.
			mStartAngle = _UsedPercMemory;
			mSweepAngle = _FreePercMemory;

			// The brush is swapped to light gray after the used slice and its swatch are done, so
			// the free slice and the free swatch share one colour.
			myBrush = new SolidBrush(Color.LightGray);
			formGraphics.FillPie(myBrush, new Rectangle(pictureBox1.Left, pictureBox1.Top, pictureBox1.Width, pictureBox1.Height), Convert.ToSingle(mStartAngle * 360 / 100), Convert.ToSingle(mSweepAngle * 360 / 100));
			formGraphics.DrawPie(myPen, new Rectangle(pictureBox1.Left, pictureBox1.Top, pictureBox1.Width, pictureBox1.Height), Convert.ToSingle(mStartAngle * 360 / 100), Convert.ToSingle(mSweepAngle * 360 / 100));

			formGraphics.FillRectangle(myBrush, pBFree.Left, pBFree.Top, pBFree.Width, pBFree.Height);
			formGraphics.DrawRectangle(myPen, pBFree.Left, pBFree.Top, pBFree.Width, pBFree.Height);
	
		}

		private void VarMemUsage_Load(object sender, EventArgs e)
		{
			float _AvialMemoryInKB = 0;
			float _UsedMemoryInKB = 0;
			float _FreeMemoryInKB = 0;

			float _PercentTotal = 100;
			float _UsedOfPerc = 0;
			float _FreeOfPerc = 0;
			int _tmpCount =0;

			// Dividing by 1024f forces float division, so 1536 bytes gives 1.5 KB rather than 1.
			_AvialMemoryInKB = _AvialMemory/1024f;
			_UsedMemoryInKB = _UsedMemory/1024f;

			// Free KB is held at zero when usage exceeds capacity, so the label never shows a
			// negative size.
			if (_UsedMemoryInKB <= _AvialMemoryInKB)
			{
				_FreeMemoryInKB = _AvialMemoryInKB - _UsedMemoryInKB;
			}
			else
			{
				_FreeMemoryInKB = 0;
			}

            // With 4096 bytes available and 1024 used this gives 25 % used and 75 % free; when
            // used exceeds available, free comes out negative here, unlike the clamped KB and byte
            // values.
            _UsedOfPerc = ((_UsedMemory * 100f) / (_AvialMemory));
			_FreeOfPerc = _PercentTotal - _UsedOfPerc;
			
			_FreePercMemory = _FreeOfPerc;
			_UsedPercMemory = _UsedOfPerc ;
			
			// The byte figure for free memory is clamped by the same rule as the KB figure, so the
			// bytes label never shows a negative count either.
			if (_UsedMemory <= _AvialMemory)
			{
				_tmpCount = _AvialMemory - _UsedMemory;
			}
			else
			{
				_tmpCount = 0;
			}

			// The form is centred on its parent here, before the labels are filled.
			this.CenterToParent();

			labelBytes1.Text = _AvialMemory.ToString() + " bytes";
			labelBytes2.Text = _UsedMemory.ToString() + " bytes";
			labelBytes3.Text = _tmpCount.ToString() + " bytes";

			// Capacity in KB is truncated to a whole number, while used and free KB keep up to two
			// decimals through floatToString.
			int intTmpKB = (int) _AvialMemoryInKB;
			// With 2560 bytes the capacity shows as "2 KB", while 2560 used bytes would show as
			// "2.5 KB".
			lbMem1.Text = intTmpKB.ToString() + " KB";
			lbMem2.Text = floatToString(_UsedMemoryInKB) + " KB";
			lbMem3.Text = floatToString(_FreeMemoryInKB) + " KB";

			// The percent labels use the unclamped values, so they can differ from the clamped KB
			// and byte labels when usage exceeds capacity.
			lbPercUsed.Text = "( " + floatToString(_UsedOfPerc) + " % )";
			lbPercFree.Text = "( " + floatToString(_FreeOfPerc) + " % )";

			int srNo = 0;
			// Serial numbers start at 1 and follow the order of the list that was passed in.
			for(int i=0 ; i < _objListVarInfo.Count;i++)
			{
				srNo = i + 1;
				// The four strings follow the column order set up in the designer: serial number,
				// data type, count and bytes.
				string[] lvItems = {srNo.ToString(),(((CommonConstants.memStatusVarInfo)_objListVarInfo[i]).DataType),((CommonConstants.memStatusVarInfo)_objListVarInfo[i]).Count.ToString(),((CommonConstants.memStatusVarInfo)_objListVarInfo[i]).memUsed.ToString()};
				ListViewItem lvItem = new ListViewItem(lvItems);
			listView1.Items.Add(lvItem);
			}
		}

		/// <summary>
		/// Cuts a float's decimals to at most two digits without rounding, so 12.3456 becomes
		/// "12.34". It only splits on a period, so under a culture whose decimal separator is a
		/// comma the value passes through unchanged.
		/// </summary>
		private string floatToString(float fValue)
		{
			string strValue = fValue.ToString();

			if (strValue.Contains("."))
			{
				string[] tmpSplitArray = strValue.Split('.');

				// A string with exactly one period splits into a whole part and a decimal part.
				// Anything else, such as a string with no period, is returned as ToString produced
				// it.
				if (tmpSplitArray.Length == 2)
				{
					if (tmpSplitArray[1].Length > 2)
					{
						// Remove keeps only the first two decimal characters, so "3456" becomes
						// "34". Decimal parts of one or two digits, such as "12.5", are left as
						// they are.
						tmpSplitArray[1] = tmpSplitArray[1].Remove(2,tmpSplitArray[1].Length - 2);
					}

					strValue = tmpSplitArray[0] + "." + tmpSplitArray[1];

				}
			}

			return strValue;
		}

		private void label1_Click(object sender, System.EventArgs e)
		{
		
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// This button is also the form's AcceptButton and CancelButton, so pressing Enter or
			// Esc closes the dialog the same way.
			this.Close();
		}

		#region " Code Region "
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gpUsage = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.pBFree = new System.Windows.Forms.PictureBox();
			this.label8 = new System.Windows.Forms.Label();
			this.lbMem1 = new System.Windows.Forms.Label();
			this.labelBytes1 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.labelBytes3 = new System.Windows.Forms.Label();
			this.pBUsed = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.labelBytes2 = new System.Windows.Forms.Label();
			this.lbMem2 = new System.Windows.Forms.Label();
			this.lbMem3 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.button1 = new System.Windows.Forms.Button();
			this.lbPercUsed = new System.Windows.Forms.Label();
			this.lbPercFree = new System.Windows.Forms.Label();
			this.gpUsage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pBFree)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pBUsed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpUsage
			// 
			this.gpUsage.Controls.Add(this.lbPercFree);
			this.gpUsage.Controls.Add(this.lbPercUsed);
			this.gpUsage.Controls.Add(this.label9);
			this.gpUsage.Controls.Add(this.pBFree);
			this.gpUsage.Controls.Add(this.label8);
			this.gpUsage.Controls.Add(this.lbMem1);
			this.gpUsage.Controls.Add(this.labelBytes1);
			this.gpUsage.Controls.Add(this.label1);
			this.gpUsage.Controls.Add(this.labelBytes3);
			this.gpUsage.Controls.Add(this.pBUsed);
			this.gpUsage.Controls.Add(this.pictureBox1);
			this.gpUsage.Controls.Add(this.labelBytes2);
			this.gpUsage.Controls.Add(this.lbMem2);
			this.gpUsage.Controls.Add(this.lbMem3);
			this.gpUsage.Location = new System.Drawing.Point(7, 6);
			this.gpUsage.Name = "gpUsage";
			this.gpUsage.Size = new System.Drawing.Size(475, 153);
			this.gpUsage.TabIndex = 0;
			this.gpUsage.TabStop = false;
			this.gpUsage.Text = "Memory Usage";
			this.gpUsage.Paint += new System.Windows.Forms.PaintEventHandler(this.gpUsage_Paint);
			this.gpUsage.Enter += new System.EventHandler(this.gpUsage_Enter);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(51, 57);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(67, 13);
			this.label9.TabIndex = 23;
			this.label9.Text = "Free memory";
			// 
			// pBFree
			// 
			this.pBFree.Location = new System.Drawing.Point(17, 56);
			this.pBFree.Name = "pBFree";
			this.pBFree.Size = new System.Drawing.Size(27, 17);
			this.pBFree.TabIndex = 22;
			this.pBFree.TabStop = false;
			this.pBFree.Visible = false;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(51, 18);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(71, 13);
			this.label8.TabIndex = 21;
			this.label8.Text = "Used memory";
			// 
			// lbMem1
			// 
			this.lbMem1.AutoSize = true;
			this.lbMem1.Location = new System.Drawing.Point(211, 110);
			this.lbMem1.Name = "lbMem1";
			this.lbMem1.Size = new System.Drawing.Size(36, 13);
			this.lbMem1.TabIndex = 4;
			this.lbMem1.Text = "Mem1";
			// 
			// labelBytes1
			// 
			this.labelBytes1.AutoSize = true;
			this.labelBytes1.Location = new System.Drawing.Point(137, 110);
			this.labelBytes1.Name = "labelBytes1";
			this.labelBytes1.Size = new System.Drawing.Size(36, 13);
			this.labelBytes1.TabIndex = 18;
			this.labelBytes1.Text = "Mem1";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(51, 110);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Capacity";
			this.label1.Click += new System.EventHandler(this.label1_Click);
			// 
			// labelBytes3
			// 
			this.labelBytes3.AutoSize = true;
			this.labelBytes3.Location = new System.Drawing.Point(137, 57);
			this.labelBytes3.Name = "labelBytes3";
			this.labelBytes3.Size = new System.Drawing.Size(36, 13);
			this.labelBytes3.TabIndex = 20;
			this.labelBytes3.Text = "Mem3";
			// 
			// pBUsed
			// 
			this.pBUsed.Location = new System.Drawing.Point(17, 18);
			this.pBUsed.Name = "pBUsed";
			this.pBUsed.Size = new System.Drawing.Size(27, 17);
			this.pBUsed.TabIndex = 9;
			this.pBUsed.TabStop = false;
			this.pBUsed.Visible = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(343, 19);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(125, 125);
			this.pictureBox1.TabIndex = 7;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Visible = false;
			// 
			// labelBytes2
			// 
			this.labelBytes2.AutoSize = true;
			this.labelBytes2.Location = new System.Drawing.Point(137, 18);
			this.labelBytes2.Name = "labelBytes2";
			this.labelBytes2.Size = new System.Drawing.Size(36, 13);
			this.labelBytes2.TabIndex = 19;
			this.labelBytes2.Text = "Mem2";
			// 
			// lbMem2
			// 
			this.lbMem2.AutoSize = true;
			this.lbMem2.Location = new System.Drawing.Point(211, 19);
			this.lbMem2.Name = "lbMem2";
			this.lbMem2.Size = new System.Drawing.Size(36, 13);
			this.lbMem2.TabIndex = 5;
			this.lbMem2.Text = "Mem2";
			// 
			// lbMem3
			// 
			this.lbMem3.AutoSize = true;
			this.lbMem3.Location = new System.Drawing.Point(211, 57);
			this.lbMem3.Name = "lbMem3";
			this.lbMem3.Size = new System.Drawing.Size(36, 13);
			this.lbMem3.TabIndex = 6;
			this.lbMem3.Text = "Mem3";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.listView1);
			this.groupBox1.Location = new System.Drawing.Point(7, 165);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(475, 215);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Details";
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
			this.listView1.GridLines = true;
			this.listView1.Location = new System.Drawing.Point(6, 19);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(463, 190);
			this.listView1.TabIndex = 0;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Sr. No";
			this.columnHeader1.Width = 50;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Data Type";
			this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader3.Width = 150;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Count";
			this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader4.Width = 70;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Bytes";
			this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader5.Width = 220;
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button1.Location = new System.Drawing.Point(214, 386);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(59, 23);
			this.button1.TabIndex = 8;
			this.button1.Text = "Close";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// lbPercUsed
			// 
			this.lbPercUsed.AutoSize = true;
			this.lbPercUsed.Location = new System.Drawing.Point(266, 19);
			this.lbPercUsed.Name = "lbPercUsed";
			this.lbPercUsed.Size = new System.Drawing.Size(36, 13);
			this.lbPercUsed.TabIndex = 24;
			this.lbPercUsed.Text = "Mem2";
			// 
			// lbPercFree
			// 
			this.lbPercFree.AutoSize = true;
			this.lbPercFree.Location = new System.Drawing.Point(266, 57);
			this.lbPercFree.Name = "lbPercFree";
			this.lbPercFree.Size = new System.Drawing.Size(36, 13);
			this.lbPercFree.TabIndex = 25;
			this.lbPercFree.Text = "Mem2";
			// 
			// VarMemUsage
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button1;
			this.ClientSize = new System.Drawing.Size(486, 417);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.gpUsage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VarMemUsage";
			this.ShowIcon = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Tag / Function block  Instance Memory Usage";
			this.Load += new System.EventHandler(this.VarMemUsage_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.VarMemUsage_Paint);
			this.gpUsage.ResumeLayout(false);
			this.gpUsage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pBFree)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pBUsed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		#endregion
	}
}
