// Stand-in for the IEC 61131 workbench's editor windows (W5.Edit and its kinds W5.EditLD,
// W5.EditFBD, W5.EditST, W5.EditSFC), which the parts host with CreateWnd(..., Handle, id). The
// real ones are native graphical editors that these machines cannot run. This one is a plain
// child window (a Control) that shows which program it edits and holds the program as text: ST
// as typed, LD and FBD as a line of text symbols per rung, SFC as a list of steps, transitions
// and comments with their code and notes. Load and Save read and write the program file. Like
// the real editors it tells its parent window what happens through WM_COMMAND (low word: the
// id given to CreateWnd; high word: 1 item opened, 5 variable selection asked, 8 editor
// activated, 20 text changed).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace W5
{
	/// <summary>An editor window. The kinds below differ in the language they show and, for SFC, the chart view.</summary>
	public class Edit : Panel
	{
		const int WM_COMMAND = 0x0111;
		const uint WS_VISIBLE = 0x10000000u;
		protected const int NOTIFY_OPENITEM = 1;
		protected const int NOTIFY_SELECTVAR = 5;
		protected const int NOTIFY_ACTIVE = 8;
		protected const int NOTIFY_TEXTCHANGE = 20;
		// FINDREPLACE flags (commdlg)
		const uint FR_WHOLEWORD = 0x2;
		const uint FR_MATCHCASE = 0x4;

		static readonly MethodInfo WndProcMethod = typeof(Control).GetMethod("WndProc",
			BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(Message).MakeByRefType() }, null);

		/// <summary>One SFC step (0), transition (1) or comment (2) with its code texts.</summary>
		protected sealed class SfcItem
		{
			public int Kind;
			public int Number;
			public string Def = "", P1 = "", N = "", P0 = "", Code = "", Note = "";
			public bool Locked;
		}

		readonly Label _caption = new Label();
		protected readonly TextBox _text = new TextBox();
		protected readonly List<SfcItem> _items = new List<SfcItem>();
		protected SfcItem _selected;
		readonly List<string> _undo = new List<string>();
		readonly List<string> _redo = new List<string>();
		string _lastText = "";
		bool _settingText;
		bool _undoing;

		uint _ctrlId;
		uint _programId;
		string _projectPath = "";
		string _file = "";
		string _instance = "";
		string _instanceParent = "";
		bool _modified;
		bool _readOnly;
		bool _debug;
		bool _grid;
		bool _insertVarAfterFB;
		bool _showOrder;
		int _zoom;
		int _cellWidth;
		int _tool = -1;
		int _valueInText;
		int _autoEdit;
		int _sfcSettings;
		int _printDpiX = 96, _printDpiY = 96, _printWidth = 800, _printHeight = 1000;

		public Edit()
		{
			_caption.Dock = DockStyle.Top;
			_caption.Height = 18;
			_caption.BackColor = SystemColors.ControlDark;
			_caption.ForeColor = SystemColors.ControlLightLight;
			_caption.TextAlign = ContentAlignment.MiddleLeft;
			_text.Multiline = true;
			_text.AcceptsReturn = true;
			_text.AcceptsTab = true;
			_text.WordWrap = false;
			_text.ScrollBars = ScrollBars.Both;
			_text.HideSelection = false;
			_text.Font = new Font(FontFamily.GenericMonospace, 9f);
			_text.Dock = DockStyle.Fill;
			_text.TextChanged += OnTextChanged;
			_text.KeyDown += OnTextKeyDown;
			_text.Enter += delegate { Notify(NOTIFY_ACTIVE); };

			ContextMenuStrip menu = new ContextMenuStrip();
			menu.Items.Add("Select variable...", null, delegate { Notify(NOTIFY_SELECTVAR); });
			menu.Items.Add(new ToolStripSeparator());
			menu.Items.Add("Undo", null, delegate { Undo(); });
			menu.Items.Add("Redo", null, delegate { Redo(); });
			menu.Items.Add(new ToolStripSeparator());
			menu.Items.Add("Cut", null, delegate { Cut(); });
			menu.Items.Add("Copy", null, delegate { Copy(); });
			menu.Items.Add("Paste", null, delegate { Paste(); });
			menu.Items.Add("Select all", null, delegate { SelectAll(); });
			_text.ContextMenuStrip = menu;

			Controls.Add(_text);
			Controls.Add(_caption);
			UpdateCaption();
		}

		/// <summary>Language shown in the caption.</summary>
		protected virtual string LanguageName
		{
			get { return "IEC"; }
		}

		#region window
		/// <summary>Creates the editor as a child of hwndParent at x, y, cx, cy; id comes back in its notifications.</summary>
		public bool CreateWnd(uint dwStyle, int x, int y, int cx, int cy, IntPtr hwndParent, uint nID)
		{
			Control parent = hwndParent == IntPtr.Zero ? null : Control.FromHandle(hwndParent);
			if (parent == null)
				return false;
			if (Parent != null && Parent != parent)
				Parent.Controls.Remove(this);
			_ctrlId = nID;
			SetBounds(x, y, cx, cy);
			Visible = (dwStyle & WS_VISIBLE) != 0;
			if (Parent != parent)
				parent.Controls.Add(this);
			BringToFront();
			UpdateCaption();
			return true;
		}

		/// <summary>The window's handle; none (0) once the window is destroyed, as a native window's is no window then.</summary>
		public IntPtr GetHandle()
		{
			return IsDisposed ? IntPtr.Zero : Handle;
		}

		public void MoveWindow(int x, int y, int cx, int cy)
		{
			SetBounds(x, y, Math.Max(0, cx), Math.Max(0, cy));
		}

		/// <summary>Sends WM_COMMAND (id, code) to the parent window, as the native editor does.</summary>
		protected void Notify(int code)
		{
			Control parent = Parent;
			if (parent == null || WndProcMethod == null)
				return;
			Message m = Message.Create(parent.Handle, WM_COMMAND, (IntPtr)((code << 16) | (int)(_ctrlId & 0xffff)), Handle);
			WndProcMethod.Invoke(parent, new object[] { m });
		}

		protected void UpdateCaption()
		{
			string name;
			uint language;
			string program = _programId == 0 ? "no program" :
				(K5.DBSrv.DescribeProgram(_programId, out name, out language) ? "program " + name : "program #" + _programId);
			StringBuilder sb = new StringBuilder();
			sb.Append(LanguageName).Append(" editor - ").Append(program);
			if (_file.Length > 0)
				sb.Append(" (").Append(Path.GetFileName(_file)).Append(')');
			if (_instance.Length > 0)
				sb.Append(" - instance ").Append(_instanceParent.Length > 0 ? _instanceParent + "/" : "").Append(_instance);
			if (_debug)
				sb.Append(" [debug]");
			if (_readOnly)
				sb.Append(" [read-only]");
			if (_modified)
				sb.Append(" *");
			_caption.Text = sb.ToString();
		}
		#endregion

		#region settings
		public void SetID(uint nID)
		{
			_programId = nID;
			UpdateCaption();
		}

		public void SetProjectPath(string path)
		{
			_projectPath = path ?? "";
		}

		public void SetZoom(int mode, int zoom)
		{
			_zoom = zoom;
			// a percentage changes the text size; 0 keeps the default size
			float size = zoom >= 10 && zoom <= 400 ? 9f * zoom / 100f : 9f;
			_text.Font = new Font(FontFamily.GenericMonospace, size);
		}

		public void SetCellWidth(int width)
		{
			_cellWidth = width;
		}

		public void SetGrid(bool show)
		{
			_grid = show;
		}

		/// <summary>When set, inserting a function block asks for a variable right after it.</summary>
		public void InsertVarAfterInsertFB(bool insert)
		{
			_insertVarAfterFB = insert;
		}

		public void SetSFCSettings2(int settings)
		{
			_sfcSettings = settings;
		}

		public void SetDebug(bool debug)
		{
			_debug = debug;
			_text.ReadOnly = _readOnly || _debug;
			UpdateCaption();
		}

		public void SetReadOnly(bool readOnly)
		{
			_readOnly = readOnly;
			_text.ReadOnly = _readOnly || _debug;
			UpdateCaption();
		}

		/// <summary>Instance (and its parent group) shown while debugging a function block.</summary>
		public void SetInstance(string name)
		{
			_instance = name ?? "";
			UpdateCaption();
		}

		public void SetParent(string group)
		{
			_instanceParent = group ?? "";
			UpdateCaption();
		}

		public int GetValueInText()
		{
			return _valueInText;
		}

		/// <summary>0 shows values as integers, 1 as floats.</summary>
		public void SetValueInText(int mode)
		{
			_valueInText = mode;
		}

		public void SetAutoEdit(int mode)
		{
			_autoEdit = mode;
		}

		/// <summary>Picks the drawing tool of the graphical editors.</summary>
		public void Check(int tool)
		{
			_tool = tool;
		}

		public void DisplayFBDOrder()
		{
			_showOrder = !_showOrder;
			if (_showOrder)
			{
				StringBuilder sb = new StringBuilder();
				string[] lines = _text.Lines;
				int order = 0;
				foreach (string line in lines)
					foreach (Match m in Regex.Matches(line, @"-\[[^\]]*\]-"))
						sb.AppendLine((++order).ToString() + ". " + m.Value.Trim('-', '[', ']'));
				MessageBox.Show(order == 0 ? "No function block." : sb.ToString(), LanguageName + " execution order");
			}
		}
		#endregion

		#region text
		public void SetText(string text)
		{
			_settingText = true;
			_text.Text = (text ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
			_settingText = false;
			_lastText = _text.Text;
			_undo.Clear();
			_redo.Clear();
			_modified = false;
			UpdateCaption();
		}

		public string GetText()
		{
			return _text.Text;
		}

		public bool IsModified()
		{
			return _modified;
		}

		public string GetSelText()
		{
			return _text.SelectedText;
		}

		void OnTextChanged(object sender, EventArgs e)
		{
			if (_text.Text == _lastText)
				return;
			if (_settingText)
			{
				_lastText = _text.Text;
				return;
			}
			if (!_undoing)
			{
				_undo.Add(_lastText);
				_redo.Clear();
			}
			_lastText = _text.Text;
			_modified = true;
			UpdateCaption();
			Notify(NOTIFY_TEXTCHANGE);
		}

		void OnTextKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.Z)
			{
				Undo();
				e.SuppressKeyPress = true;
			}
			else if (e.Control && e.KeyCode == Keys.Y)
			{
				Redo();
				e.SuppressKeyPress = true;
			}
			else if (e.Control && e.KeyCode == Keys.Space)
			{
				Notify(NOTIFY_SELECTVAR);
				e.SuppressKeyPress = true;
			}
		}

		/// <summary>Replaces the whole text as one undoable edit.</summary>
		void ApplyEdit(string text, int caret)
		{
			if (_text.ReadOnly)
				return;
			_text.Text = text;
			_text.SelectionStart = Math.Max(0, Math.Min(caret, text.Length));
			_text.SelectionLength = 0;
		}

		public void Cut()
		{
			if (!_text.ReadOnly)
				_text.Cut();
		}

		public void Copy()
		{
			_text.Copy();
		}

		public void Paste()
		{
			if (!_text.ReadOnly)
				_text.Paste();
		}

		public void SelectAll()
		{
			_text.SelectAll();
		}

		public void Undo()
		{
			if (_undo.Count == 0 || _text.ReadOnly)
				return;
			string previous = _undo[_undo.Count - 1];
			_undo.RemoveAt(_undo.Count - 1);
			_redo.Add(_text.Text);
			_undoing = true;
			_text.Text = previous;
			_undoing = false;
		}

		public void Redo()
		{
			if (_redo.Count == 0 || _text.ReadOnly)
				return;
			string next = _redo[_redo.Count - 1];
			_redo.RemoveAt(_redo.Count - 1);
			_undo.Add(_text.Text);
			_undoing = true;
			_text.Text = next;
			_undoing = false;
		}

		/// <summary>
		/// Find (command 0), replace the found text and find the next (1) or replace all (2), from
		/// the caret on. flags are FINDREPLACE flags (FR_MATCHCASE, FR_WHOLEWORD). Returns how many
		/// places were found or replaced.
		/// </summary>
		public int FindReplace(string strFind, string strReplace, uint command, uint flags, IntPtr hwndDialog)
		{
			if (string.IsNullOrEmpty(strFind))
				return 0;
			string pattern = Regex.Escape(strFind);
			if ((flags & FR_WHOLEWORD) != 0)
				pattern = @"\b" + pattern + @"\b";
			RegexOptions options = (flags & FR_MATCHCASE) != 0 ? RegexOptions.None : RegexOptions.IgnoreCase;
			Regex regex = new Regex(pattern, options);
			string text = _text.Text;
			if (command == 2)
			{
				if (_text.ReadOnly)
					return 0;
				int count = regex.Matches(text).Count;
				if (count > 0)
					ApplyEdit(regex.Replace(text, strReplace ?? ""), 0);
				return count;
			}
			int start = _text.SelectionStart;
			if (command == 1 && !_text.ReadOnly && _text.SelectionLength > 0 && regex.Match(_text.SelectedText).Length == _text.SelectionLength)
			{
				text = text.Substring(0, start) + (strReplace ?? "") + text.Substring(start + _text.SelectionLength);
				ApplyEdit(text, start + (strReplace ?? "").Length);
				start = _text.SelectionStart;
			}
			else if (_text.SelectionLength > 0)
				start += 1;
			Match m = regex.Match(text, Math.Min(start, text.Length));
			if (!m.Success)
				m = regex.Match(text);
			if (!m.Success)
				return 0;
			_text.Select(m.Index, m.Length);
			_text.ScrollToCaret();
			return 1;
		}

		/// <summary>Shows the place a compiler error names: "line N" (or a number in brackets) selects that line, else the first word found.</summary>
		public void LocateError(string error)
		{
			if (string.IsNullOrEmpty(error))
				return;
			Match m = Regex.Match(error, @"(?i)line\s*(\d+)|\((\d+)\)");
			string[] lines = _text.Lines;
			if (m.Success)
			{
				int line = int.Parse(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value) - 1;
				if (line >= 0 && line < lines.Length)
				{
					int pos = 0;
					for (int i = 0; i < line; i++)
						pos += lines[i].Length + 2;
					_text.Select(pos, lines[line].Length);
					_text.ScrollToCaret();
					_text.Focus();
					return;
				}
			}
			foreach (Match w in Regex.Matches(error, @"[A-Za-z_][A-Za-z0-9_]*"))
			{
				int at = _text.Text.IndexOf(w.Value, StringComparison.OrdinalIgnoreCase);
				if (at >= 0)
				{
					_text.Select(at, w.Value.Length);
					_text.ScrollToCaret();
					_text.Focus();
					return;
				}
			}
		}
		#endregion

		#region symbols
		/// <summary>Start and length of the identifier at the caret (length 0 when there is none).</summary>
		void SymbolAtCaret(out int start, out int length)
		{
			string text = _text.Text;
			int caret = Math.Min(_text.SelectionStart, text.Length);
			start = caret;
			while (start > 0 && (char.IsLetterOrDigit(text[start - 1]) || text[start - 1] == '_'))
				start--;
			int end = caret;
			while (end < text.Length && (char.IsLetterOrDigit(text[end]) || text[end] == '_'))
				end++;
			length = end - start;
		}

		/// <summary>The identifier at the caret, or null.</summary>
		public string GetSymbolName()
		{
			if (_text.SelectionLength > 0)
				return _text.SelectedText.Trim();
			int start, length;
			SymbolAtCaret(out start, out length);
			return length == 0 ? null : _text.Text.Substring(start, length);
		}

		/// <summary>Type of the symbol at the caret as the project database knows it; "" when unknown.</summary>
		public string GetTypeName()
		{
			string symbol = GetSymbolName();
			return symbol == null ? "" : K5.DBSrv.TypeNameOfSymbol(_programId, symbol);
		}

		/// <summary>Caret position in the parent's client area: x in the low 16 bits, y in the next 16.</summary>
		public int GetSymbolPos()
		{
			Point p = _text.GetPositionFromCharIndex(Math.Min(_text.SelectionStart, Math.Max(0, _text.TextLength - 1)));
			p.Y += _text.Font.Height;
			if (Parent != null && IsHandleCreated)
				p = Parent.PointToClient(_text.PointToScreen(p));
			return (p.X & 0xffff) | ((p.Y & 0xffff) << 16);
		}

		/// <summary>The character typed just before the caret, 0 at the start.</summary>
		public int GetFirstChar()
		{
			int caret = _text.SelectionStart;
			return caret > 0 && caret <= _text.TextLength ? _text.Text[caret - 1] : 0;
		}

		/// <summary>Puts a symbol in place of the selection, or of the identifier at the caret.</summary>
		public void InsertSymbol(string symbol)
		{
			if (symbol == null || _text.ReadOnly)
				return;
			int start = _text.SelectionStart, length = _text.SelectionLength;
			if (length == 0)
				SymbolAtCaret(out start, out length);
			string text = _text.Text;
			ApplyEdit(text.Substring(0, start) + symbol + text.Substring(start + length), start + symbol.Length);
		}

		/// <summary>Inserts a call of the function block at the caret.</summary>
		public void InsertFB(string name)
		{
			if (string.IsNullOrEmpty(name))
				return;
			InsertToken("-[" + name + "]-", 0);
			if (_insertVarAfterFB)
				Notify(NOTIFY_SELECTVAR);
		}
		#endregion

		#region LD and FBD symbols (one line of text symbols per rung)
		const string CONTACT = "-| |-", NCONTACT = "-|/|-", COIL = "-( )", NCOIL = "-(/)", HORZ = "---", JUMP = "->>", COMMENT = "(*  *)";

		/// <summary>Where: 0 at the caret, -1 before the symbol at the caret, 1 after it, 2 on a new branch line below.</summary>
		void InsertToken(string token, int where)
		{
			if (_text.ReadOnly)
				return;
			string text = _text.Text;
			int caret = Math.Min(_text.SelectionStart, text.Length);
			int lineStart = caret == 0 ? 0 : text.LastIndexOf('\n', caret - 1) + 1;
			int lineEnd = text.IndexOf('\r', caret);
			if (lineEnd < 0) lineEnd = text.Length;
			int pos = caret;
			if (where == -1)
				pos = caret == 0 ? 0 : Math.Max(lineStart, text.LastIndexOf(' ', caret - 1) + 1);
			else if (where == 1)
			{
				int space = text.IndexOf(' ', caret);
				pos = space < 0 || space > lineEnd ? lineEnd : space;
			}
			else if (where == 2)
			{
				string branch = "\r\n" + new string(' ', caret - lineStart) + "+" + token + "+";
				ApplyEdit(text.Insert(lineEnd, branch), lineEnd + branch.Length);
				return;
			}
			string piece = (pos > lineStart && text[pos - 1] != ' ' ? " " : "") + token + " ";
			ApplyEdit(text.Insert(pos, piece), pos + piece.Length);
		}

		public void InsertContactBefore() { InsertToken(CONTACT, -1); }
		public void InsertContactAfter() { InsertToken(CONTACT, 1); }
		public void InsertContactParallel() { InsertToken(CONTACT, 2); }
		public void InsertHorz() { InsertToken(HORZ, 0); }
		public void InsertFBBefore() { InsertToken("-[?]-", -1); }
		public void InsertFBAfter() { InsertToken("-[?]-", 1); }
		public void InsertFBParallel() { InsertToken("-[?]-", 2); }
		public void InsertCoil() { InsertToken(COIL, 1); }
		public void InsertJump() { InsertToken(JUMP, 1); }
		public void InsertComment() { InsertToken(COMMENT, 0); }

		/// <summary>Starts a new rung after the caret's line.</summary>
		public void InsertRung()
		{
			if (_text.ReadOnly)
				return;
			string text = _text.Text;
			int lineEnd = text.IndexOf('\r', Math.Min(_text.SelectionStart, text.Length));
			if (lineEnd < 0) lineEnd = text.Length;
			string rung = (text.Length == 0 ? "" : "\r\n") + "|" + HORZ;
			ApplyEdit(text.Insert(lineEnd, rung), lineEnd + rung.Length);
		}

		/// <summary>Turns the contact or coil at the caret into its negated form and back.</summary>
		public void SwapItemStyle()
		{
			string text = _text.Text;
			int caret = Math.Min(_text.SelectionStart, text.Length);
			string[,] pairs = { { CONTACT, NCONTACT }, { COIL, NCOIL } };
			for (int i = 0; i < pairs.GetLength(0); i++)
				for (int j = 0; j < 2; j++)
				{
					string from = pairs[i, j], to = pairs[i, 1 - j];
					for (int at = text.IndexOf(from, StringComparison.Ordinal); at >= 0 && at <= caret; at = text.IndexOf(from, at + 1, StringComparison.Ordinal))
						if (caret <= at + from.Length)
						{
							ApplyEdit(text.Substring(0, at) + to + text.Substring(at + from.Length), at);
							return;
						}
				}
		}

		/// <summary>Lines up the coils ending the rungs on one column.</summary>
		public void AlignCoils()
		{
			string[] lines = _text.Lines;
			int column = 0;
			foreach (string line in lines)
			{
				string body = CoilBody(line);
				if (body != null)
					column = Math.Max(column, body.TrimEnd().Length);
			}
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < lines.Length; i++)
			{
				string body = CoilBody(lines[i]);
				if (body != null)
				{
					string trimmed = body.TrimEnd();
					sb.Append(trimmed).Append(new string('-', column - trimmed.Length)).Append(lines[i].Substring(body.Length).TrimStart());
				}
				else
					sb.Append(lines[i]);
				if (i < lines.Length - 1)
					sb.Append("\r\n");
			}
			if (sb.ToString() != _text.Text)
				ApplyEdit(sb.ToString(), _text.SelectionStart);
		}

		static string CoilBody(string line)
		{
			string t = line.TrimEnd();
			if (t.EndsWith(COIL) || t.EndsWith(NCOIL))
				return t.Substring(0, t.Length - COIL.Length);
			return null;
		}

		/// <summary>Removes the comments of the caret's line.</summary>
		public void RemoveComment()
		{
			string text = _text.Text;
			int caret = Math.Min(_text.SelectionStart, text.Length);
			int lineStart = caret == 0 ? 0 : text.LastIndexOf('\n', caret - 1) + 1;
			int lineEnd = text.IndexOf('\r', caret);
			if (lineEnd < 0) lineEnd = text.Length;
			string line = text.Substring(lineStart, lineEnd - lineStart);
			string cleaned = Regex.Replace(line, @"\(\*.*?\*\)\s?", "");
			if (cleaned != line)
				ApplyEdit(text.Substring(0, lineStart) + cleaned + text.Substring(lineEnd), lineStart);
		}
		#endregion

		#region SFC
		protected SfcItem Item(int kind, int number, bool create)
		{
			SfcItem item = _items.Find(x => x.Kind == kind && x.Number == number);
			if (item == null && create && number > 0)
			{
				item = new SfcItem { Kind = kind, Number = number };
				_items.Add(item);
				_modified = true;
				ItemsChanged();
			}
			return item;
		}

		/// <summary>Called when the SFC items change; the SFC view refreshes its list.</summary>
		protected virtual void ItemsChanged()
		{
			UpdateCaption();
		}

		void SetItemText(int kind, int number, Action<SfcItem> set)
		{
			SfcItem item = Item(kind, number, true);
			if (item == null)
				return;
			set(item);
			_modified = true;
			ItemsChanged();
		}

		List<SfcItem> Chart()
		{
			return _items.FindAll(x => x.Kind != 2);
		}

		/// <summary>Chart width in cells: one column of steps and transitions.</summary>
		public int GetWidth()
		{
			return Chart().Count > 0 ? 1 : 0;
		}

		public int GetHeight()
		{
			return Chart().Count;
		}

		/// <summary>Number of the step in cell (x, y), 0 when the cell holds none.</summary>
		public int IsStep(int x, int y)
		{
			List<SfcItem> chart = Chart();
			return x == 0 && y >= 0 && y < chart.Count && chart[y].Kind == 0 ? chart[y].Number : 0;
		}

		public int IsTrans(int x, int y)
		{
			List<SfcItem> chart = Chart();
			return x == 0 && y >= 0 && y < chart.Count && chart[y].Kind == 1 ? chart[y].Number : 0;
		}

		public int IsSelStep()
		{
			return _selected != null && _selected.Kind == 0 ? _selected.Number : 0;
		}

		public int IsSelTrans()
		{
			return _selected != null && _selected.Kind == 1 ? _selected.Number : 0;
		}

		public int IsSelComment()
		{
			return _selected != null && _selected.Kind == 2 ? _selected.Number : 0;
		}

		public string GetStepCode_P1(int step) { SfcItem i = Item(0, step, false); return i == null ? "" : i.P1; }
		public string GetStepCode_N(int step) { SfcItem i = Item(0, step, false); return i == null ? "" : i.N; }
		public string GetStepCode_P0(int step) { SfcItem i = Item(0, step, false); return i == null ? "" : i.P0; }
		public string GetTransCode(int trans) { SfcItem i = Item(1, trans, false); return i == null ? "" : i.Code; }
		public string GetStepCode_Def(int step) { SfcItem i = Item(0, step, false); return i == null ? "" : i.Def; }
		public string GetStepNote(int step) { SfcItem i = Item(0, step, false); return i == null ? "" : i.Note; }
		public string GetTransNote(int trans) { SfcItem i = Item(1, trans, false); return i == null ? "" : i.Note; }
		public string GetCommentNote(int comment) { SfcItem i = Item(2, comment, false); return i == null ? "" : i.Note; }

		public void SetStepCode_Def(int step, string code) { SetItemText(0, step, i => i.Def = code ?? ""); }
		public void SetStepCode_P1(int step, string code) { SetItemText(0, step, i => i.P1 = code ?? ""); }
		public void SetStepCode_N(int step, string code) { SetItemText(0, step, i => i.N = code ?? ""); }
		public void SetStepCode_P0(int step, string code) { SetItemText(0, step, i => i.P0 = code ?? ""); }
		public void SetTransCode(int trans, string code) { SetItemText(1, trans, i => i.Code = code ?? ""); }
		public void SetStepNote(int step, string note) { SetItemText(0, step, i => i.Note = note ?? ""); }
		public void SetTransNote(int trans, string note) { SetItemText(1, trans, i => i.Note = note ?? ""); }
		public void SetCommentNote(int comment, string note) { SetItemText(2, comment, i => i.Note = note ?? ""); }

		/// <summary>Locks (true) or frees an item while its code is edited in a second view.</summary>
		public void LockStep(bool locked, int step) { LockItem(0, step, locked); }
		public void LockTrans(bool locked, int trans) { LockItem(1, trans, locked); }
		public void LockComment(bool locked, int comment) { LockItem(2, comment, locked); }

		void LockItem(int kind, int number, bool locked)
		{
			SfcItem item = Item(kind, number, false);
			if (item != null && item.Locked != locked)
			{
				item.Locked = locked;
				ItemsChanged();
			}
		}
		#endregion

		#region files
		static readonly string[] KindTags = { "STEP", "TRANS", "COMMENT" };

		/// <summary>The program as stored in its file: the text, then each SFC item as tagged blocks.</summary>
		protected string FileText()
		{
			StringBuilder sb = new StringBuilder(_text.Text);
			if (sb.Length > 0 && !_text.Text.EndsWith("\n"))
				sb.Append("\r\n");
			foreach (SfcItem item in _items)
			{
				sb.Append("(*@").Append(KindTags[item.Kind]).Append(' ').Append(item.Number).Append("*)\r\n");
				AppendField(sb, "DEF", item.Def);
				AppendField(sb, "P1", item.P1);
				AppendField(sb, "N", item.N);
				AppendField(sb, "P0", item.P0);
				AppendField(sb, "CODE", item.Code);
				AppendField(sb, "NOTE", item.Note);
				sb.Append("(*@END*)\r\n");
			}
			return sb.ToString();
		}

		static void AppendField(StringBuilder sb, string tag, string value)
		{
			if (value.Length == 0)
				return;
			sb.Append("(*@").Append(tag).Append("*)\r\n").Append(value);
			if (!value.EndsWith("\n"))
				sb.Append("\r\n");
		}

		/// <summary>Reads the program file; a missing file gives an empty program. Returns false when there is no file.</summary>
		public bool Load(string path)
		{
			_file = path ?? "";
			_items.Clear();
			_selected = null;
			if (!File.Exists(_file))
			{
				SetText("");
				ItemsChanged();
				return false;
			}
			StringBuilder text = new StringBuilder();
			SfcItem item = null;
			StringBuilder field = null;
			string fieldTag = null;
			foreach (string line in File.ReadAllLines(_file))
			{
				Match m = Regex.Match(line, @"^\(\*@(STEP|TRANS|COMMENT) (\d+)\*\)$");
				Match f = Regex.Match(line, @"^\(\*@(DEF|P1|N|P0|CODE|NOTE|END)\*\)$");
				if (m.Success)
				{
					item = new SfcItem { Kind = Array.IndexOf(KindTags, m.Groups[1].Value), Number = int.Parse(m.Groups[2].Value) };
					_items.Add(item);
					field = null;
				}
				else if (item != null && f.Success)
				{
					StoreField(item, fieldTag, field);
					fieldTag = f.Groups[1].Value;
					field = new StringBuilder();
					if (fieldTag == "END")
					{
						item = null;
						field = null;
					}
				}
				else if (item != null && field != null)
					field.Append(line).Append("\r\n");
				else
					text.Append(line).Append("\r\n");
			}
			SetText(text.ToString());
			ItemsChanged();
			return true;
		}

		static void StoreField(SfcItem item, string tag, StringBuilder value)
		{
			if (tag == null || value == null)
				return;
			string v = value.ToString();
			switch (tag)
			{
				case "DEF": item.Def = v; break;
				case "P1": item.P1 = v; break;
				case "N": item.N = v; break;
				case "P0": item.P0 = v; break;
				case "CODE": item.Code = v; break;
				case "NOTE": item.Note = v; break;
			}
		}

		/// <summary>Writes the program file; false when it cannot be written.</summary>
		public bool Save(string path)
		{
			if (string.IsNullOrEmpty(path))
				return false;
			try
			{
				string folder = Path.GetDirectoryName(path);
				if (!string.IsNullOrEmpty(folder))
					Directory.CreateDirectory(folder);
				File.WriteAllText(path, FileText());
			}
			catch (IOException)
			{
				return false;
			}
			catch (UnauthorizedAccessException)
			{
				return false;
			}
			_file = path;
			_modified = false;
			UpdateCaption();
			return true;
		}
		#endregion

		#region printing
		/// <summary>Printer resolution and printable size in device pixels.</summary>
		public void SetPrinter(int dpiX, int dpiY, int width, int height)
		{
			_printDpiX = dpiX > 0 ? dpiX : 96;
			_printDpiY = dpiY > 0 ? dpiY : 96;
			_printWidth = Math.Max(1, width);
			_printHeight = Math.Max(1, height);
		}

		float PrintFontPixels
		{
			get { return 10f * _printDpiY / 72f; }
		}

		int LinesPerFolio
		{
			get { return Math.Max(1, (int)(_printHeight / (PrintFontPixels * 1.2f))); }
		}

		int CharsPerFolio
		{
			get { return Math.Max(1, (int)(_printWidth / (10f * _printDpiX / 72f * 0.6f))); }
		}

		string[] PrintLines()
		{
			return FileText().Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
		}

		public int GetNbHorzFolioEx()
		{
			int longest = 1;
			foreach (string line in PrintLines())
				longest = Math.Max(longest, line.Length);
			return (longest + CharsPerFolio - 1) / CharsPerFolio;
		}

		public int GetNbVertFolioEx()
		{
			return Math.Max(1, (PrintLines().Length + LinesPerFolio - 1) / LinesPerFolio);
		}

		/// <summary>Draws folio (col, row) of the program text on the device context at x, y.</summary>
		public void PrintFolioEx(int col, int row, IntPtr hdc, int x, int y)
		{
			string[] lines = PrintLines();
			using (Graphics g = Graphics.FromHdc(hdc))
			using (Font font = new Font(FontFamily.GenericMonospace, PrintFontPixels, GraphicsUnit.Pixel))
			{
				g.PageUnit = GraphicsUnit.Pixel;
				float lineHeight = PrintFontPixels * 1.2f;
				int first = row * LinesPerFolio;
				for (int i = 0; i < LinesPerFolio && first + i < lines.Length; i++)
				{
					string line = lines[first + i];
					int from = col * CharsPerFolio;
					if (from >= line.Length)
						continue;
					string part = line.Substring(from, Math.Min(CharsPerFolio, line.Length - from));
					g.DrawString(part, font, Brushes.Black, x, y + i * lineHeight);
				}
			}
		}
		#endregion
	}

	/// <summary>Ladder diagram editor.</summary>
	public class EditLD : Edit
	{
		protected override string LanguageName
		{
			get { return "LD"; }
		}
	}

	/// <summary>Function block diagram editor.</summary>
	public class EditFBD : Edit
	{
		protected override string LanguageName
		{
			get { return "FBD"; }
		}
	}

	/// <summary>Structured text editor.</summary>
	public class EditST : Edit
	{
		protected override string LanguageName
		{
			get { return "ST"; }
		}
	}

	/// <summary>
	/// Sequential function chart editor: the chart is shown as the list of its steps, transitions
	/// and comments. Selecting one makes it the selected item (IsSelStep...); a double click opens
	/// it (notification 1); the menu adds items.
	/// </summary>
	public class EditSFC : Edit
	{
		readonly ListBox _list = new ListBox();

		public EditSFC()
		{
			_text.Visible = false;
			_list.Dock = DockStyle.Fill;
			_list.IntegralHeight = false;
			_list.SelectedIndexChanged += delegate
			{
				_selected = _list.SelectedIndex >= 0 && _list.SelectedIndex < _items.Count ? _items[_list.SelectedIndex] : null;
			};
			_list.DoubleClick += delegate
			{
				if (_selected != null)
					Notify(NOTIFY_OPENITEM);
			};
			_list.Enter += delegate { Notify(NOTIFY_ACTIVE); };
			ContextMenuStrip menu = new ContextMenuStrip();
			menu.Items.Add("Add step", null, delegate { AddItem(0); });
			menu.Items.Add("Add transition", null, delegate { AddItem(1); });
			menu.Items.Add("Add comment", null, delegate { AddItem(2); });
			_list.ContextMenuStrip = menu;
			Controls.Add(_list);
			_list.BringToFront();
		}

		protected override string LanguageName
		{
			get { return "SFC"; }
		}

		void AddItem(int kind)
		{
			if (_text.ReadOnly)
				return;
			int number = 1;
			foreach (SfcItem i in _items)
				if (i.Kind == kind)
					number = Math.Max(number, i.Number + 1);
			_list.SelectedIndex = -1;
			_selected = Item(kind, number, true);
			_list.SelectedIndex = _items.IndexOf(_selected);
		}

		protected override void ItemsChanged()
		{
			base.ItemsChanged();
			int keep = _list.SelectedIndex;
			_list.BeginUpdate();
			_list.Items.Clear();
			foreach (SfcItem i in _items)
			{
				string kind = i.Kind == 0 ? "Step " : (i.Kind == 1 ? "Transition " : "Comment ");
				string note = i.Note.Trim();
				int cut = note.IndexOf('\n');
				if (cut >= 0) note = note.Substring(0, cut).Trim();
				_list.Items.Add(kind + i.Number + (i.Locked ? " (open)" : "") + (note.Length > 0 ? "  - " + note : ""));
			}
			_list.EndUpdate();
			if (keep >= 0 && keep < _list.Items.Count)
				_list.SelectedIndex = keep;
		}
	}
}
