// Stand-in for the third-party IPAddressControlLib.IPAddressControl, an edit control for a dotted
// IPv4 address that no package registry serves. This replacement has four number fields (0-255)
// separated by dots, with the members the forms use: Text ("a.b.c.d"), GetAddressBytes,
// SpecifiedByte1..4, ReadOnly, AllowInternalTab, AutoHeight and BorderStyle.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace IPAddressControlLib
{
	public class IPAddressControl : UserControl
	{
		readonly TextBox[] _fields = new TextBox[4];
		readonly Label[] _dots = new Label[3];
		bool _allowInternalTab;
		bool _autoHeight = true;
		bool _readOnly;

		public IPAddressControl()
		{
			base.BorderStyle = BorderStyle.Fixed3D;
			for (int i = 0; i < 4; i++)
			{
				TextBox box = new TextBox();
				box.BorderStyle = BorderStyle.None;
				box.TextAlign = HorizontalAlignment.Center;
				box.MaxLength = 3;
				box.TabStop = false;
				int index = i;
				box.KeyPress += delegate(object sender, KeyPressEventArgs e) { OnFieldKeyPress(index, e); };
				box.KeyDown += delegate(object sender, KeyEventArgs e) { OnFieldKeyDown(index, e); };
				box.TextChanged += delegate { OnFieldTextChanged(index); };
				_fields[i] = box;
				Controls.Add(box);
			}
			for (int i = 0; i < 3; i++)
			{
				Label dot = new Label();
				dot.Text = ".";
				dot.TextAlign = ContentAlignment.BottomCenter;
				dot.BackColor = Color.Transparent;
				_dots[i] = dot;
				Controls.Add(dot);
			}
			BackColor = SystemColors.Window;
			Size = new Size(120, 20);
			LayoutFields();
		}

		/// <summary>When true, Tab moves between the four fields before leaving the control.</summary>
		[DefaultValue(false)]
		public bool AllowInternalTab
		{
			get { return _allowInternalTab; }
			set
			{
				_allowInternalTab = value;
				foreach (TextBox box in _fields)
					box.TabStop = value;
			}
		}

		/// <summary>When true, the height follows the font.</summary>
		[DefaultValue(true)]
		public bool AutoHeight
		{
			get { return _autoHeight; }
			set
			{
				_autoHeight = value;
				LayoutFields();
			}
		}

		[DefaultValue(false)]
		public bool ReadOnly
		{
			get { return _readOnly; }
			set
			{
				_readOnly = value;
				foreach (TextBox box in _fields)
				{
					box.ReadOnly = value;
					box.BackColor = BackColor;
				}
			}
		}

		public new BorderStyle BorderStyle
		{
			get { return base.BorderStyle; }
			set
			{
				base.BorderStyle = value;
				LayoutFields();
			}
		}

		public int SpecifiedByte1 { get { return GetByte(0); } set { SetByte(0, value); } }
		public int SpecifiedByte2 { get { return GetByte(1); } set { SetByte(1, value); } }
		public int SpecifiedByte3 { get { return GetByte(2); } set { SetByte(2, value); } }
		public int SpecifiedByte4 { get { return GetByte(3); } set { SetByte(3, value); } }

		/// <summary>The address as "a.b.c.d"; an empty field reads as 0. Setting it fills the four fields.</summary>
		[Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override string Text
		{
			get
			{
				return GetByte(0) + "." + GetByte(1) + "." + GetByte(2) + "." + GetByte(3);
			}
			set
			{
				string[] parts = (value ?? "").Split('.');
				for (int i = 0; i < 4; i++)
				{
					int n;
					if (i < parts.Length && int.TryParse(parts[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
						SetByte(i, n);
					else
						_fields[i].Text = "";
				}
				base.Text = Text;
			}
		}

		/// <summary>The four address bytes, first field first.</summary>
		public byte[] GetAddressBytes()
		{
			byte[] bytes = new byte[4];
			for (int i = 0; i < 4; i++)
				bytes[i] = (byte)GetByte(i);
			return bytes;
		}

		int GetByte(int index)
		{
			int n;
			return int.TryParse(_fields[index].Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out n) ? Math.Max(0, Math.Min(255, n)) : 0;
		}

		void SetByte(int index, int value)
		{
			_fields[index].Text = Math.Max(0, Math.Min(255, value)).ToString(CultureInfo.InvariantCulture);
		}

		void OnFieldKeyPress(int index, KeyPressEventArgs e)
		{
			if (_readOnly)
			{
				e.Handled = true;
				return;
			}
			if (e.KeyChar == '.' || e.KeyChar == ' ')
			{
				e.Handled = true;
				if (index < 3 && _fields[index].Text.Length > 0)
					FocusField(index + 1);
			}
			else if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
				e.Handled = true;
		}

		void OnFieldKeyDown(int index, KeyEventArgs e)
		{
			TextBox box = _fields[index];
			if (e.KeyCode == Keys.Right && box.SelectionStart == box.TextLength && index < 3)
			{
				FocusField(index + 1);
				e.Handled = true;
			}
			else if ((e.KeyCode == Keys.Left || e.KeyCode == Keys.Back) && box.SelectionStart == 0 && box.SelectionLength == 0 && index > 0)
			{
				FocusField(index - 1);
				_fields[index - 1].SelectionStart = _fields[index - 1].TextLength;
				e.Handled = true;
			}
		}

		void OnFieldTextChanged(int index)
		{
			TextBox box = _fields[index];
			int n;
			if (int.TryParse(box.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out n) && n > 255)
			{
				box.Text = "255";
				box.SelectionStart = box.TextLength;
			}
			else if (box.Focused && box.TextLength == 3 && index < 3)
				FocusField(index + 1);
			OnTextChanged(EventArgs.Empty);
		}

		void FocusField(int index)
		{
			_fields[index].Focus();
			_fields[index].SelectAll();
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			FocusField(0);
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (_allowInternalTab && (keyData & Keys.KeyCode) == Keys.Tab)
			{
				int current = Array.FindIndex(_fields, b => b.Focused);
				int next = (keyData & Keys.Shift) != 0 ? current - 1 : current + 1;
				if (current >= 0 && next >= 0 && next < 4)
				{
					FocusField(next);
					return true;
				}
			}
			return base.ProcessDialogKey(keyData);
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			foreach (TextBox box in _fields)
				if (box != null)
					box.Font = Font;
			LayoutFields();
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
			foreach (TextBox box in _fields)
				if (box != null)
					box.BackColor = BackColor;
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			foreach (TextBox box in _fields)
				if (box != null)
					box.Enabled = Enabled;
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			LayoutFields();
		}

		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			if (_autoHeight)
				height = Font.Height + 6;
			base.SetBoundsCore(x, y, width, height, specified);
		}

		void LayoutFields()
		{
			if (_fields[3] == null || _dots[2] == null)
				return;
			Size client = ClientSize;
			int dotWidth = Math.Max(4, TextRenderer.MeasureText(".", Font).Width - 4);
			int fieldWidth = Math.Max(8, (client.Width - 3 * dotWidth) / 4);
			int top = Math.Max(0, (client.Height - _fields[0].PreferredHeight) / 2);
			int x = 0;
			for (int i = 0; i < 4; i++)
			{
				_fields[i].SetBounds(x, top, fieldWidth, _fields[i].PreferredHeight);
				x += fieldWidth;
				if (i < 3)
				{
					_dots[i].SetBounds(x, 0, dotWidth, client.Height);
					x += dotWidth;
				}
			}
		}
	}
}
