// Stand-in for the Win32 interop types (namespace WinAPI.Types) that came with the workbench's
// interop library; the parts use POINT, the position field of K5.DBSrv.str_K5DBvsel.
using System.Runtime.InteropServices;

namespace WinAPI.Types
{
	/// <summary>A point in window coordinates, laid out like the Win32 POINT.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct POINT
	{
		public int x;
		public int y;
	}
}
