// Stand-in for the IEC 61131 workbench's project database server (K5.DBSrv, with the object type
// codes K5.DB_OBJ_TYPE and KLK.DB_OBJ_TYPE). The real one is a native host program that these
// machines cannot run. This one keeps the project database in memory: groups ("(Global)",
// "(Retain)" and one local group per program), variables with their type, dimension, string
// length, flags, initial value and properties, and programs with their kind and files. What one
// call creates, renames or deletes, the next call finds changed. Handles are never reused, so a
// handle names one object only. Strings come back as pointers (read with
// Marshal.PtrToStringAnsi); each function keeps its last string until it is called again.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace K5
{
	/// <summary>Object kinds (program sections) of the database. Programs created with section 1 are PRG.</summary>
	public enum DB_OBJ_TYPE : uint
	{
		PRG = 1
	}

	/// <summary>
	/// The project database server. hClient and hProject name the connection and the project; the
	/// stand-in keeps one database for each project handle, made on first use.
	/// </summary>
	public static class DBSrv
	{
		/// <summary>Options of the variable selection dialog (SelectVar).</summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct str_K5DBvsel
		{
			public IntPtr hwndParent;
			public uint hParentGroup;
			public uint hPrefType;
			public WinAPI.Types.POINT ptPos;
			public uint dwOptions;
		}

		// Group kinds returned by GetGroupDesc
		internal const uint GROUP_GLOBAL = 1;
		internal const uint GROUP_RETAIN = 2;
		internal const uint GROUP_LOCAL = 3;

		// Error codes returned by the Set/Delete/Rename calls (0 means done)
		internal const uint ERR_NOTFOUND = 1;
		internal const uint ERR_BADNAME = 2;
		internal const uint ERR_DUPLICATE = 3;
		internal const uint ERR_BADVALUE = 4;

		// SelectVar option: prepare the selection only, show no dialog
		internal const uint VSEL_NODIALOG = 0x80000000u;

		internal sealed class DataType
		{
			public uint Handle;
			public string Name;
			public uint Kind;	// 0 elementary type, 1 function block
		}

		internal sealed class Variable
		{
			public uint Handle;
			public string Name;
			public uint Type;
			public uint Dim;
			public uint StringLength;
			public uint Flags;
			public string InitValue = "";
		}

		internal sealed class Group
		{
			public uint Handle;
			public string Name;
			public uint Kind;
			public uint OwnerProgram;
			public uint Flags;
			public readonly List<Variable> Vars = new List<Variable>();
		}

		internal sealed class Program
		{
			public uint Handle;
			public string Name;
			public uint Language;	// 1 SFC, 2 ST, 4 FBD, 8 LD, other values as given
			public uint Section;	// 1 PRG (see DB_OBJ_TYPE), other sections as given
			public uint Parent;		// parent program of a child SFC, else 0
			public uint OnCall;
			public uint SavedChanges;
			public uint RegisteredChanges;
		}

		internal sealed class Project
		{
			public uint Handle;
			public string Folder;
			public readonly List<Group> Groups = new List<Group>();
			public readonly List<Program> Programs = new List<Program>();
			public readonly List<DataType> Types = new List<DataType>();
			public readonly Dictionary<uint, Dictionary<uint, string>> Properties = new Dictionary<uint, Dictionary<uint, string>>();
			public readonly Dictionary<uint, Dictionary<uint, string>> Comments = new Dictionary<uint, Dictionary<uint, string>>();
		}

		static readonly object _lock = new object();
		static uint _nextHandle = 1;
		static readonly Dictionary<uint, Project> _projects = new Dictionary<uint, Project>();
		static readonly Dictionary<uint, string> _serBuffers = new Dictionary<uint, string>();
		static readonly Dictionary<string, IntPtr> _returned = new Dictionary<string, IntPtr>();

		static readonly string[] ElementaryTypes = {
			"BOOL", "SINT", "USINT", "BYTE", "INT", "UINT", "WORD", "DINT", "UDINT", "DWORD",
			"LINT", "ULINT", "LWORD", "REAL", "LREAL", "TIME", "STRING" };
		static readonly string[] StandardBlocks = {
			"TON", "TOF", "TP", "CTU", "CTD", "CTUD", "R_TRIG", "F_TRIG", "SR", "RS" };

		#region database
		internal static uint NewHandle()
		{
			return _nextHandle++;
		}

		internal static Project GetProject(uint hProject)
		{
			Project prj;
			if (!_projects.TryGetValue(hProject, out prj))
			{
				prj = new Project();
				prj.Handle = hProject;
				prj.Folder = Path.Combine(Path.Combine(Path.GetTempPath(), "K5DB_" + System.Diagnostics.Process.GetCurrentProcess().Id.ToString()), "P" + hProject.ToString());
				foreach (string name in ElementaryTypes)
					prj.Types.Add(new DataType { Handle = NewHandle(), Name = name, Kind = 0 });
				foreach (string name in StandardBlocks)
					prj.Types.Add(new DataType { Handle = NewHandle(), Name = name, Kind = 1 });
				prj.Groups.Add(new Group { Handle = NewHandle(), Name = "(Global)", Kind = GROUP_GLOBAL });
				prj.Groups.Add(new Group { Handle = NewHandle(), Name = "(Retain)", Kind = GROUP_RETAIN });
				_projects.Add(hProject, prj);
			}
			return prj;
		}

		static Group GroupOf(Project prj, uint hGroup)
		{
			return prj.Groups.Find(g => g.Handle == hGroup);
		}

		static Variable VarOf(Group grp, uint hVar)
		{
			return grp == null ? null : grp.Vars.Find(v => v.Handle == hVar);
		}

		static Program ProgramOf(Project prj, uint hProgram)
		{
			return prj.Programs.Find(p => p.Handle == hProgram);
		}

		static DataType TypeOf(Project prj, uint hType)
		{
			return prj.Types.Find(t => t.Handle == hType);
		}

		/// <summary>IEC identifier: a letter or '_' first, then letters, digits and single '_'.</summary>
		internal static bool IsIdentifier(string name)
		{
			return name != null && Regex.IsMatch(name, "^[A-Za-z_][A-Za-z0-9_]*$") && !name.Contains("__");
		}

		/// <summary>A variable name must be an identifier, not a type name, and unique in its group;
		/// globals and retains also share one name space.</summary>
		static uint CheckVarName(Project prj, Group grp, string name, Variable self)
		{
			if (!IsIdentifier(name))
				return ERR_BADNAME;
			if (prj.Types.Exists(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase)))
				return ERR_BADNAME;
			foreach (Group g in prj.Groups)
			{
				bool shared = (grp.Kind != GROUP_LOCAL && g.Kind != GROUP_LOCAL);
				if (g != grp && !shared)
					continue;
				if (g.Vars.Exists(v => v != self && string.Equals(v.Name, name, StringComparison.OrdinalIgnoreCase)))
					return ERR_DUPLICATE;
			}
			return 0;
		}

		/// <summary>Checks an initial value against the type and gives it back in stored form.</summary>
		static bool NormalizeInitValue(string typeName, string value, out string stored)
		{
			stored = value == null ? "" : value.Trim();
			if (stored.Length == 0)
				return true;
			string up = stored.ToUpperInvariant();
			switch (typeName)
			{
				case "BOOL":
					if (up == "TRUE" || up == "1") { stored = "TRUE"; return true; }
					if (up == "FALSE" || up == "0") { stored = "FALSE"; return true; }
					return false;
				case "REAL":
				case "LREAL":
					double d;
					return double.TryParse(stored, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
				case "TIME":
					return Regex.IsMatch(up, "^(T|TIME)#-?([0-9.]+(D|H|MS|M|S|US|NS)_?)+$");
				case "STRING":
					return true;
				case "SINT": return InRange(up, -128, 127);
				case "USINT": case "BYTE": return InRange(up, 0, 255);
				case "INT": return InRange(up, -32768, 32767);
				case "UINT": case "WORD": return InRange(up, 0, 65535);
				case "DINT": return InRange(up, int.MinValue, int.MaxValue);
				case "UDINT": case "DWORD": return InRange(up, 0, uint.MaxValue);
				case "LINT": return InRange(up, long.MinValue, long.MaxValue);
				case "ULINT": case "LWORD": return InRange(up, 0, long.MaxValue) || Regex.IsMatch(up, "^(16#[0-9A-F_]+|[0-9]+)$");
				default:
					return true;
			}
		}

		/// <summary>Integer literal (decimal, 2#, 8# or 16#) within min..max.</summary>
		static bool InRange(string literal, decimal min, decimal max)
		{
			string s = literal.Replace("_", "");
			decimal value;
			int radix = 10;
			if (s.StartsWith("16#")) radix = 16;
			else if (s.StartsWith("8#")) radix = 8;
			else if (s.StartsWith("2#")) radix = 2;
			if (radix != 10)
			{
				try { value = Convert.ToUInt64(s.Substring(s.IndexOf('#') + 1), radix); }
				catch (Exception) { return false; }
			}
			else if (!decimal.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value))
				return false;
			return value >= min && value <= max;
		}

		/// <summary>Hands a string out as an ANSI pointer, kept until the same slot is used again.</summary>
		static IntPtr Return(string slot, string value)
		{
			IntPtr old;
			if (_returned.TryGetValue(slot, out old) && old != IntPtr.Zero)
				Marshal.FreeHGlobal(old);
			IntPtr ptr = value == null ? IntPtr.Zero : Marshal.StringToHGlobalAnsi(value);
			_returned[slot] = ptr;
			return ptr;
		}

		static string FileOf(Project prj, Program prg, string extension)
		{
			Directory.CreateDirectory(prj.Folder);
			return Path.Combine(prj.Folder, prg.Name + extension);
		}

		static string SourceExtension(uint language)
		{
			switch (language)
			{
				case 1: return ".sfc";
				case 2: return ".st";
				case 4: return ".fbd";
				case 8: return ".ld";
				default: return ".src";
			}
		}

		static string Fill(StringBuilder sb, string value)
		{
			if (sb != null)
			{
				sb.Length = 0;
				sb.Append(value);
			}
			return value;
		}

		/// <summary>Name, language and section of a program, for the editor stand-ins.</summary>
		internal static bool DescribeProgram(uint hProgram, out string name, out uint language)
		{
			lock (_lock)
			{
				foreach (Project prj in _projects.Values)
				{
					Program prg = ProgramOf(prj, hProgram);
					if (prg != null)
					{
						name = prg.Name;
						language = prg.Language;
						return true;
					}
				}
			}
			name = null;
			language = 0;
			return false;
		}

		/// <summary>Type name of a variable seen from a program: its local group first, then the globals.</summary>
		internal static string TypeNameOfSymbol(uint hProgram, string symbol)
		{
			lock (_lock)
			{
				foreach (Project prj in _projects.Values)
				{
					Program prg = ProgramOf(prj, hProgram);
					if (prg == null && hProgram != 0)
						continue;
					foreach (Group g in prj.Groups)
					{
						if (g.Kind == GROUP_LOCAL && (prg == null || g.OwnerProgram != prg.Handle))
							continue;
						Variable v = g.Vars.Find(x => string.Equals(x.Name, symbol, StringComparison.OrdinalIgnoreCase));
						if (v != null)
						{
							DataType t = TypeOf(prj, v.Type);
							return t == null ? "" : t.Name;
						}
					}
				}
			}
			return "";
		}
		#endregion

		#region programs
		public static uint FindProgram(uint hClient, uint hProject, string name)
		{
			lock (_lock)
			{
				Program prg = GetProject(hProject).Programs.Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
				return prg == null ? 0u : prg.Handle;
			}
		}

		/// <summary>
		/// Creates a program and its local variable group (named like the program). hParent is the
		/// parent program of a child SFC; any other value (a window handle) gives no parent.
		/// Returns 0 for an invalid or taken name.
		/// </summary>
		public static uint CreateProgram(uint hClient, uint hProject, uint language, uint section, uint hParent, string name)
		{
			lock (_lock)
			{
				Project prj = GetProject(hProject);
				if (!IsIdentifier(name) || prj.Programs.Exists(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))
					|| prj.Groups.Exists(g => string.Equals(g.Name, name, StringComparison.OrdinalIgnoreCase)))
					return 0;
				Program prg = new Program();
				prg.Handle = NewHandle();
				prg.Name = name;
				prg.Language = language;
				prg.Section = section;
				prg.Parent = ProgramOf(prj, hParent) != null ? hParent : 0u;
				prj.Programs.Add(prg);
				prj.Groups.Add(new Group { Handle = NewHandle(), Name = name, Kind = GROUP_LOCAL, OwnerProgram = prg.Handle });
				return prg.Handle;
			}
		}

		public static uint GetNbProgram(uint hClient, uint hProject, uint section)
		{
			lock (_lock)
			{
				return (uint)GetProject(hProject).Programs.FindAll(p => p.Section == section).Count;
			}
		}

		/// <summary>Fills phPrograms with the programs of a section; returns how many were written.</summary>
		public static uint GetPrograms(uint hClient, uint hProject, uint section, uint[] phPrograms)
		{
			lock (_lock)
			{
				List<Program> list = GetProject(hProject).Programs.FindAll(p => p.Section == section);
				uint n = 0;
				for (int i = 0; i < list.Count && phPrograms != null && i < phPrograms.Length; i++, n++)
					phPrograms[i] = list[i].Handle;
				return n;
			}
		}

		/// <summary>Returns the program name, with its section, language and parent program.</summary>
		public static IntPtr GetProgramDesc(uint hClient, uint hProject, uint hProgram, ref uint pdwSection, ref uint pdwLanguage, ref uint phParent)
		{
			lock (_lock)
			{
				Program prg = ProgramOf(GetProject(hProject), hProgram);
				if (prg == null)
					return IntPtr.Zero;
				pdwSection = prg.Section;
				pdwLanguage = prg.Language;
				phParent = prg.Parent;
				return Return("GetProgramDesc", prg.Name);
			}
		}

		/// <summary>Full path of the program's source file; returns its length, 0 if no such program.</summary>
		public static uint GetProgramPath(uint hClient, uint hProject, uint hProgram, StringBuilder pszPath)
		{
			lock (_lock)
			{
				Project prj = GetProject(hProject);
				Program prg = ProgramOf(prj, hProgram);
				if (prg == null)
				{
					Fill(pszPath, "");
					return 0;
				}
				return (uint)Fill(pszPath, FileOf(prj, prg, SourceExtension(prg.Language))).Length;
			}
		}

		/// <summary>Full path of the program's local definitions (text) file; returns its length.</summary>
		public static uint GetEqvPath(uint hClient, uint hProject, uint dwFlags, uint hProgram, StringBuilder pszPath)
		{
			lock (_lock)
			{
				Project prj = GetProject(hProject);
				Program prg = ProgramOf(prj, hProgram);
				if (prg == null)
				{
					Fill(pszPath, "");
					return 0;
				}
				return (uint)Fill(pszPath, FileOf(prj, prg, ".eqv")).Length;
			}
		}

		public static uint SetProgramOnCallFlag(uint hClient, uint hProject, uint hProgram, uint dwOnCall)
		{
			lock (_lock)
			{
				Program prg = ProgramOf(GetProject(hProject), hProgram);
				if (prg == null)
					return ERR_NOTFOUND;
				prg.OnCall = dwOnCall;
				return 0;
			}
		}

		/// <summary>Takes note that the program's files were saved; 0 when done.</summary>
		public static uint SaveProgramChanges(uint hClient, uint hProject, uint hProgram)
		{
			lock (_lock)
			{
				Program prg = ProgramOf(GetProject(hProject), hProgram);
				if (prg == null)
					return ERR_NOTFOUND;
				prg.SavedChanges++;
				return 0;
			}
		}

		/// <summary>Registers a change of the program (so that it is built again); 0 when done.</summary>
		public static uint RegisterProgramChanges(uint hClient, uint hProject, uint hProgram)
		{
			lock (_lock)
			{
				Program prg = ProgramOf(GetProject(hProject), hProgram);
				if (prg == null)
					return ERR_NOTFOUND;
				prg.RegisteredChanges++;
				return 0;
			}
		}
		#endregion

		#region comments and properties
		public static uint GetCommentLength(uint hClient, uint hProject, uint hObject, uint dwLanguage)
		{
			lock (_lock)
			{
				Dictionary<uint, string> texts;
				string text;
				if (GetProject(hProject).Comments.TryGetValue(hObject, out texts) && texts.TryGetValue(dwLanguage, out text))
					return (uint)text.Length;
				return 0;
			}
		}

		/// <summary>Copies at most dwBufSize - 1 characters of the comment; returns the number copied.</summary>
		public static uint GetComment(uint hClient, uint hProject, uint hObject, uint dwLanguage, StringBuilder pszBuffer, uint dwBufSize)
		{
			lock (_lock)
			{
				Dictionary<uint, string> texts;
				string text = "";
				if (GetProject(hProject).Comments.TryGetValue(hObject, out texts) && texts.TryGetValue(dwLanguage, out text) == false)
					text = "";
				if (dwBufSize > 0 && text.Length > dwBufSize - 1)
					text = text.Substring(0, (int)dwBufSize - 1);
				Fill(pszBuffer, text);
				return (uint)text.Length;
			}
		}

		/// <summary>Stores a property text of an object (property 3 holds a variable's dimension text).</summary>
		public static uint SetProperty(uint hClient, uint hProject, uint hObject, uint dwProperty, string value)
		{
			lock (_lock)
			{
				Project prj = GetProject(hProject);
				if (!prj.Groups.Exists(g => g.Handle == hObject || g.Vars.Exists(v => v.Handle == hObject)) && ProgramOf(prj, hObject) == null)
					return ERR_NOTFOUND;
				Dictionary<uint, string> props;
				if (!prj.Properties.TryGetValue(hObject, out props))
					prj.Properties[hObject] = props = new Dictionary<uint, string>();
				props[dwProperty] = value ?? "";
				return 0;
			}
		}
		#endregion

		#region types
		public static uint FindType(uint hClient, uint hProject, string name)
		{
			lock (_lock)
			{
				if (string.IsNullOrEmpty(name))
					return 0;
				DataType t = GetProject(hProject).Types.Find(x => string.Equals(x.Name, name.Trim(), StringComparison.OrdinalIgnoreCase));
				return t == null ? 0u : t.Handle;
			}
		}

		/// <summary>Returns the type name; pdwKind gets 0 for an elementary type, 1 for a function block.</summary>
		public static IntPtr GetTypeDesc(uint hClient, uint hProject, uint hType, ref uint pdwKind)
		{
			lock (_lock)
			{
				DataType t = TypeOf(GetProject(hProject), hType);
				if (t == null)
					return IntPtr.Zero;
				pdwKind = t.Kind;
				return Return("GetTypeDesc", t.Name);
			}
		}
		#endregion

		#region groups
		public static uint FindGroup(uint hClient, uint hProject, string name)
		{
			lock (_lock)
			{
				Group g = GetProject(hProject).Groups.Find(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
				return g == null ? 0u : g.Handle;
			}
		}

		public static uint GetNbGroup(uint hClient, uint hProject)
		{
			lock (_lock)
			{
				return (uint)GetProject(hProject).Groups.Count;
			}
		}

		/// <summary>Fills phGroups with the group handles; returns how many were written.</summary>
		public static uint GetGroups(uint hClient, uint hProject, uint[] phGroups)
		{
			lock (_lock)
			{
				List<Group> groups = GetProject(hProject).Groups;
				uint n = 0;
				for (int i = 0; i < groups.Count && phGroups != null && i < phGroups.Length; i++, n++)
					phGroups[i] = groups[i].Handle;
				return n;
			}
		}

		/// <summary>
		/// Returns the group name. pdwKind: 1 (Global), 2 (Retain), 3 local group of a program;
		/// phProgram: the owning program of a local group; pdwNbVar: its number of variables;
		/// pdwFlags: the group flags; pdwRetain: 1 for the retain group.
		/// </summary>
		public static IntPtr GetGroupDesc(uint hClient, uint hProject, uint hGroup, ref uint pdwKind, ref uint phProgram, ref uint pdwNbVar, ref uint pdwFlags, ref uint pdwRetain)
		{
			lock (_lock)
			{
				Group g = GroupOf(GetProject(hProject), hGroup);
				if (g == null)
					return IntPtr.Zero;
				pdwKind = g.Kind;
				phProgram = g.OwnerProgram;
				pdwNbVar = (uint)g.Vars.Count;
				pdwFlags = g.Flags;
				pdwRetain = g.Kind == GROUP_RETAIN ? 1u : 0u;
				return Return("GetGroupDesc", g.Name);
			}
		}
		#endregion

		#region variables
		public static uint GetNbVar(uint hClient, uint hProject, uint hGroup)
		{
			lock (_lock)
			{
				Group g = GroupOf(GetProject(hProject), hGroup);
				return g == null ? 0u : (uint)g.Vars.Count;
			}
		}

		/// <summary>Fills phVars with the variables of a group, in order; returns how many were written.</summary>
		public static uint GetVars(uint hClient, uint hProject, uint hGroup, uint[] phVars)
		{
			lock (_lock)
			{
				Group g = GroupOf(GetProject(hProject), hGroup);
				uint n = 0;
				for (int i = 0; g != null && i < g.Vars.Count && phVars != null && i < phVars.Length; i++, n++)
					phVars[i] = g.Vars[i].Handle;
				return n;
			}
		}

		public static uint FindVarInGroup(uint hClient, uint hProject, uint hGroup, string name)
		{
			lock (_lock)
			{
				Variable v = null;
				Group g = GroupOf(GetProject(hProject), hGroup);
				if (g != null && name != null)
					v = g.Vars.Find(x => string.Equals(x.Name, name.Trim(), StringComparison.OrdinalIgnoreCase));
				return v == null ? 0u : v.Handle;
			}
		}

		/// <summary>
		/// Creates a variable in a group, before hInsertBefore (uint.MaxValue: at the end). Returns
		/// its handle, or 0 when the group or type is unknown or the name is invalid or taken.
		/// </summary>
		public static uint CreateVar(uint hClient, uint hProject, uint hGroup, uint hInsertBefore, uint hType, uint dwDim, uint dwStringLength, uint dwFlags, string name)
		{
			lock (_lock)
			{
				Project prj = GetProject(hProject);
				Group g = GroupOf(prj, hGroup);
				if (g == null || TypeOf(prj, hType) == null || CheckVarName(prj, g, name, null) != 0)
					return 0;
				Variable v = new Variable();
				v.Handle = NewHandle();
				v.Name = name;
				v.Type = hType;
				v.Dim = dwDim;
				v.StringLength = dwStringLength;
				v.Flags = dwFlags;
				int index = g.Vars.FindIndex(x => x.Handle == hInsertBefore);
				if (index < 0)
					g.Vars.Add(v);
				else
					g.Vars.Insert(index, v);
				return v.Handle;
			}
		}

		public static uint DeleteVar(uint hClient, uint hProject, uint hGroup, uint hVar)
		{
			lock (_lock)
			{
				Project prj = GetProject(hProject);
				Group g = GroupOf(prj, hGroup);
				Variable v = VarOf(g, hVar);
				if (v == null)
					return ERR_NOTFOUND;
				g.Vars.Remove(v);
				prj.Properties.Remove(hVar);
				prj.Comments.Remove(hVar);
				return 0;
			}
		}

		/// <summary>Renames a variable; 0 when done, else an error code (not found, bad or taken name).</summary>
		public static uint RenameVar(uint hClient, uint hProject, uint hGroup, uint hVar, string newName)
		{
			lock (_lock)
			{
				Project prj = GetProject(hProject);
				Group g = GroupOf(prj, hGroup);
				Variable v = VarOf(g, hVar);
				if (v == null)
					return ERR_NOTFOUND;
				uint err = CheckVarName(prj, g, newName, v);
				if (err != 0)
					return err;
				v.Name = newName;
				return 0;
			}
		}

		/// <summary>
		/// Returns the variable name, or IntPtr.Zero when the group does not hold it, with its
		/// type handle, dimension (element count), string length and flags (0 read/write).
		/// </summary>
		public static IntPtr GetVarDesc(uint hClient, uint hProject, uint hGroup, uint hVar, ref uint phType, ref uint pdwDim, ref uint pdwStringLength, ref uint pdwFlags)
		{
			lock (_lock)
			{
				Variable v = VarOf(GroupOf(GetProject(hProject), hGroup), hVar);
				if (v == null)
					return IntPtr.Zero;
				phType = v.Type;
				pdwDim = v.Dim;
				pdwStringLength = v.StringLength;
				pdwFlags = v.Flags;
				return Return("GetVarDesc", v.Name);
			}
		}

		/// <summary>Changes type, dimension, string length and flags of a variable; 0 when done.</summary>
		public static uint SetVarDesc(uint hClient, uint hProject, uint hGroup, uint hVar, uint hType, uint dwDim, uint dwStringLength, uint dwFlags)
		{
			lock (_lock)
			{
				Project prj = GetProject(hProject);
				Variable v = VarOf(GroupOf(prj, hGroup), hVar);
				if (v == null)
					return ERR_NOTFOUND;
				if (TypeOf(prj, hType) == null)
					return ERR_BADVALUE;
				if (v.Type != hType)
				{
					// an initial value that does not fit the new type is dropped
					string stored;
					if (!NormalizeInitValue(TypeOf(prj, hType).Name, v.InitValue, out stored))
						stored = "";
					v.InitValue = stored;
				}
				v.Type = hType;
				v.Dim = dwDim;
				v.StringLength = dwStringLength;
				v.Flags = dwFlags;
				return 0;
			}
		}

		/// <summary>
		/// Returns the initial value as text ("" when none; BOOL values as TRUE/FALSE). The text is
		/// handed back through the returned pointer only; pBuffer is not written.
		/// </summary>
		public static IntPtr GetVarInitValue(uint hClient, uint hProject, uint hGroup, uint hVar, IntPtr pBuffer)
		{
			lock (_lock)
			{
				Variable v = VarOf(GroupOf(GetProject(hProject), hGroup), hVar);
				if (v == null)
					return IntPtr.Zero;
				return Return("GetVarInitValue", v.InitValue);
			}
		}

		/// <summary>Sets the initial value; 0 when done, an error code when the text does not fit the type.</summary>
		public static uint SetVarInitValue(uint hClient, uint hProject, uint hGroup, uint hVar, string value)
		{
			lock (_lock)
			{
				Project prj = GetProject(hProject);
				Variable v = VarOf(GroupOf(prj, hGroup), hVar);
				if (v == null)
					return ERR_NOTFOUND;
				string stored;
				if (!NormalizeInitValue(TypeOf(prj, v.Type).Name, value, out stored))
					return ERR_BADVALUE;
				v.InitValue = stored;
				return 0;
			}
		}
		#endregion

		#region selection dialogs
		/// <summary>Text the last selection left for the client (see SelectVar); IntPtr.Zero when none.</summary>
		public static IntPtr GetSerBuffer(uint hClient)
		{
			lock (_lock)
			{
				string text;
				_serBuffers.TryGetValue(hClient, out text);
				return Return("GetSerBuffer", text);
			}
		}

		public static void ReleaseSerBuffer(uint hClient)
		{
			lock (_lock)
			{
				_serBuffers.Remove(hClient);
			}
		}

		/// <summary>
		/// The variable selection dialog. It lists the variables of pSel.hParentGroup, (Global) and
		/// (Retain); the user picks one or types a name. An existing variable (or an expression
		/// such as a.b or a[1]) leaves its text in the client's buffer with phNewVar 0; a new name
		/// is created in the chosen group with the chosen type (pSel.hPrefType first) and phNewVar
		/// gets its handle. Returns false when cancelled, or when dwOptions has the high bit
		/// (prepare only, no dialog).
		/// </summary>
		public static bool SelectVar(uint hClient, uint hProject, string pszDefName, ref str_K5DBvsel pSel, ref uint phNewVar)
		{
			phNewVar = 0;
			if ((pSel.dwOptions & VSEL_NODIALOG) != 0)
			{
				lock (_lock)
				{
					GetProject(hProject);
					_serBuffers.Remove(hClient);
				}
				return false;
			}
			string defName = pszDefName;
			if (defName != null && (defName.Contains("\r") || defName.Contains("\n")))
				defName = "";
			using (VarSelectDialog dlg = new VarSelectDialog(hProject, pSel.hParentGroup, pSel.hPrefType, defName))
			{
				IntPtr hOwner = pSel.hwndParent != IntPtr.Zero ? pSel.hwndParent : K5DBHOOK.Window;
				Control owner = hOwner == IntPtr.Zero ? null : Control.FromHandle(hOwner);
				if (owner != null)
				{
					dlg.StartPosition = FormStartPosition.Manual;
					dlg.Location = owner.PointToScreen(new Point(pSel.ptPos.x, pSel.ptPos.y));
				}
				if ((owner == null ? dlg.ShowDialog() : dlg.ShowDialog(owner)) != DialogResult.OK)
					return false;
				lock (_lock)
				{
					_serBuffers[hClient] = dlg.SelectedText;
				}
				phNewVar = dlg.NewVariable;
				return true;
			}
		}

		/// <summary>
		/// The function block selection dialog: lists the function block types (filter pszData, "*"
		/// for all) with pszDefName selected. Returns the chosen name; pdwCookie gets the chosen
		/// type's handle (0 when cancelled), pnNumLines the lines a call of it takes (one per
		/// input). pnStartLine, pbSwapped and pbFocusOnFB come back as 0, false and true.
		/// </summary>
		public static IntPtr SelBlockEx(IntPtr hwndParent, string pszDefName, string pszData, ref int pnStartLine, ref int pnNumLines, ref uint pdwCookie, ref bool pbSwapped, ref bool pbFocusOnFB)
		{
			pdwCookie = 0;
			List<DataType> blocks;
			lock (_lock)
			{
				blocks = new List<DataType>();
				foreach (Project prj in _projects.Values)
					foreach (DataType t in prj.Types)
						if (t.Kind == 1 && (string.IsNullOrEmpty(pszData) || pszData == "*" || t.Name.StartsWith(pszData.TrimEnd('*'), StringComparison.OrdinalIgnoreCase))
							&& !blocks.Exists(b => b.Name == t.Name))
							blocks.Add(t);
				if (blocks.Count == 0)
					foreach (DataType t in GetProject(0).Types)
						if (t.Kind == 1)
							blocks.Add(t);
			}
			using (Form dlg = new Form())
			using (ListBox list = new ListBox())
			using (Button ok = new Button())
			using (Button cancel = new Button())
			{
				dlg.Text = "Select function block";
				dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
				dlg.MinimizeBox = dlg.MaximizeBox = false;
				dlg.ClientSize = new Size(260, 300);
				list.SetBounds(8, 8, 244, 250);
				foreach (DataType t in blocks)
					list.Items.Add(t.Name);
				int sel = list.FindStringExact(pszDefName ?? "");
				list.SelectedIndex = sel >= 0 ? sel : (list.Items.Count > 0 ? 0 : -1);
				ok.Text = "OK";
				ok.DialogResult = DialogResult.OK;
				ok.SetBounds(96, 266, 75, 25);
				cancel.Text = "Cancel";
				cancel.DialogResult = DialogResult.Cancel;
				cancel.SetBounds(177, 266, 75, 25);
				list.DoubleClick += delegate { dlg.DialogResult = DialogResult.OK; };
				dlg.Controls.AddRange(new Control[] { list, ok, cancel });
				dlg.AcceptButton = ok;
				dlg.CancelButton = cancel;
				Control owner = hwndParent == IntPtr.Zero ? null : Control.FromHandle(hwndParent);
				DialogResult res = owner == null ? dlg.ShowDialog() : dlg.ShowDialog(owner);
				if (res != DialogResult.OK || list.SelectedIndex < 0)
					return Return("SelBlockEx", "");
				DataType chosen = blocks[list.SelectedIndex];
				pdwCookie = chosen.Handle;
				pnStartLine = 0;
				pnNumLines = BlockInputs(chosen.Name);
				pbSwapped = false;
				pbFocusOnFB = true;
				return Return("SelBlockEx", chosen.Name);
			}
		}

		/// <summary>Number of inputs of a standard function block.</summary>
		static int BlockInputs(string name)
		{
			switch (name)
			{
				case "R_TRIG": case "F_TRIG": return 1;
				case "CTUD": return 5;
				case "CTU": case "CTD": return 3;
				default: return 2;	// TON, TOF, TP (IN, PT), SR, RS (set, reset)
			}
		}

		/// <summary>The dialog behind SelectVar.</summary>
		sealed class VarSelectDialog : Form
		{
			readonly uint _hProject;
			readonly ListView _list = new ListView();
			readonly TextBox _name = new TextBox();
			readonly ComboBox _group = new ComboBox();
			readonly ComboBox _type = new ComboBox();
			readonly List<Group> _groups = new List<Group>();

			public string SelectedText = "";
			public uint NewVariable;

			public VarSelectDialog(uint hProject, uint hParentGroup, uint hPrefType, string defName)
			{
				_hProject = hProject;
				Text = "Select variable";
				FormBorderStyle = FormBorderStyle.FixedDialog;
				MinimizeBox = MaximizeBox = false;
				ShowInTaskbar = false;
				ClientSize = new Size(420, 340);

				_list.View = View.Details;
				_list.FullRowSelect = true;
				_list.MultiSelect = false;
				_list.HideSelection = false;
				_list.Columns.Add("Name", 150);
				_list.Columns.Add("Type", 90);
				_list.Columns.Add("Group", 140);
				_list.SetBounds(8, 8, 404, 220);

				Label lName = new Label { Text = "Name:", AutoSize = true, Location = new Point(8, 240) };
				_name.SetBounds(70, 236, 342, 20);
				Label lGroup = new Label { Text = "Group:", AutoSize = true, Location = new Point(8, 268) };
				_group.DropDownStyle = ComboBoxStyle.DropDownList;
				_group.SetBounds(70, 264, 150, 21);
				Label lType = new Label { Text = "Type:", AutoSize = true, Location = new Point(232, 268) };
				_type.DropDownStyle = ComboBoxStyle.DropDownList;
				_type.SetBounds(276, 264, 136, 21);

				Button ok = new Button { Text = "OK" };
				ok.SetBounds(256, 306, 75, 25);
				Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
				cancel.SetBounds(337, 306, 75, 25);
				ok.Click += delegate { Accept(); };
				AcceptButton = ok;
				CancelButton = cancel;
				Controls.AddRange(new Control[] { _list, lName, _name, lGroup, _group, lType, _type, ok, cancel });

				lock (_lock)
				{
					Project prj = GetProject(hProject);
					foreach (Group g in prj.Groups)
					{
						if (g.Kind == GROUP_LOCAL && g.Handle != hParentGroup)
							continue;
						_groups.Add(g);
						_group.Items.Add(g.Name);
						foreach (Variable v in g.Vars)
						{
							DataType t = TypeOf(prj, v.Type);
							ListViewItem item = new ListViewItem(new string[] { v.Name, t == null ? "" : t.Name, g.Name });
							_list.Items.Add(item);
						}
					}
					foreach (DataType t in prj.Types)
						_type.Items.Add(t.Name);
					DataType pref = TypeOf(prj, hPrefType);
					_type.SelectedIndex = Math.Max(0, _type.Items.IndexOf(pref == null ? "BOOL" : pref.Name));
					int gi = _groups.FindIndex(g => g.Handle == hParentGroup);
					_group.SelectedIndex = _groups.Count == 0 ? -1 : Math.Max(0, gi);
				}
				_list.SelectedIndexChanged += delegate
				{
					if (_list.SelectedItems.Count > 0)
						_name.Text = _list.SelectedItems[0].Text;
				};
				_list.DoubleClick += delegate { Accept(); };
				_name.Text = defName ?? "";
			}

			void Accept()
			{
				string text = _name.Text.Trim();
				if (text.Length == 0)
					return;
				lock (_lock)
				{
					Project prj = GetProject(_hProject);
					bool exists = _groups.Exists(g => g.Vars.Exists(v => string.Equals(v.Name, text, StringComparison.OrdinalIgnoreCase)));
					if (exists || text.IndexOfAny(new char[] { '.', '[', ']' }) >= 0 || _group.SelectedIndex < 0)
					{
						SelectedText = text;
						NewVariable = 0;
					}
					else
					{
						Group g = _groups[_group.SelectedIndex];
						uint err = CheckVarName(prj, g, text, null);
						if (err != 0)
						{
							MessageBox.Show(this, err == ERR_DUPLICATE ? "The name is already used." : "Invalid variable name.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}
						DataType t = prj.Types.Find(x => x.Name == (string)_type.SelectedItem);
						Variable v = new Variable { Handle = NewHandle(), Name = text, Type = t.Handle, StringLength = t.Name == "STRING" ? 10u : 0u };
						g.Vars.Add(v);
						SelectedText = text;
						NewVariable = v.Handle;
					}
				}
				DialogResult = DialogResult.OK;
			}
		}
		#endregion
	}

	/// <summary>
	/// Stand-in for K5DBHOOK.dll: SetWindow names the window that the workbench hook serves. The
	/// stand-in keeps it (Window): the selection dialogs open over it when their caller gives no
	/// parent window. ScreenForm's DllImport of SetWindow is pointed here.
	/// </summary>
	public static class K5DBHOOK
	{
		static IntPtr _window = IntPtr.Zero;

		public static IntPtr Window
		{
			get { return _window; }
		}

		public static void SetWindow(IntPtr hWnd)
		{
			_window = hWnd;
		}
	}
}

namespace KLK
{
	/// <summary>The same object type codes as K5.DB_OBJ_TYPE, under the name other callers use.</summary>
	public enum DB_OBJ_TYPE : uint
	{
		PRG = K5.DB_OBJ_TYPE.PRG
	}
}
