// Stand-in for the IEC 61131 workbench's compiler services (K5.Cmp). The parts call K5IS_Misc
// with K5ISE_SHOWRESULT to show what an expression selected in an editor stands for. Without the
// compiler and a running target, the stand-in shows what the project database knows of it: the
// variable's group, type and initial value.
using System;
using System.Text;
using System.Windows.Forms;

namespace K5
{
	public static class Cmp
	{
		/// <summary>Requests of K5IS_Misc.</summary>
		public enum K5ISMisc : uint
		{
			K5ISE_SHOWRESULT = 1
		}

		/// <summary>Runs a miscellaneous compiler request on the text; 0 when done, 1 for an unknown request.</summary>
		public static uint K5IS_Misc(uint hProject, uint dwRequest, string text)
		{
			if (dwRequest != (uint)K5ISMisc.K5ISE_SHOWRESULT)
				return 1;
			string expr = (text ?? "").Trim();
			StringBuilder sb = new StringBuilder();
			uint nGroups = DBSrv.GetNbGroup(0, hProject);
			uint[] groups = new uint[nGroups];
			nGroups = DBSrv.GetGroups(0, hProject, groups);
			string name = expr.Split('.', '[')[0].Trim();
			for (int i = 0; i < nGroups; i++)
			{
				uint hVar = DBSrv.FindVarInGroup(0, hProject, groups[i], name);
				if (hVar == 0)
					continue;
				uint kind = 0, owner = 0, nb = 0, flags = 0, retain = 0, type = 0, dim = 0, len = 0, vflags = 0;
				string group = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(DBSrv.GetGroupDesc(0, hProject, groups[i], ref kind, ref owner, ref nb, ref flags, ref retain));
				DBSrv.GetVarDesc(0, hProject, groups[i], hVar, ref type, ref dim, ref len, ref vflags);
				string typeName = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(DBSrv.GetTypeDesc(0, hProject, type, ref kind));
				string init = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(DBSrv.GetVarInitValue(0, hProject, groups[i], hVar, IntPtr.Zero));
				sb.AppendLine(name + " : " + typeName + (dim > 0 ? "[" + dim + "]" : "") + "   " + group);
				sb.AppendLine("Initial value: " + (string.IsNullOrEmpty(init) ? "(none)" : init));
			}
			if (sb.Length == 0)
				sb.AppendLine(expr + ": no variable of that name in the project");
			sb.AppendLine("No target is connected: no run-time value.");
			MessageBox.Show(sb.ToString(), expr, MessageBoxButtons.OK, MessageBoxIcon.Information);
			return 0;
		}
	}
}
