// Stand-in for the IEC 61131 workbench's middleware link to the controller (K5.MW): connection
// status and the data objects the controller sends. These machines have no controller, so the
// link stays unconnected: GetStatus reports "Unknown" with address and port 0, and no object
// data arrives (GetObjDataLength 0, GetObjData 1).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace K5
{
	public static class MW
	{
		sealed class Link
		{
			public string Status = "Unknown";
			public uint ServerAddr;
			public uint Port;
			public readonly Dictionary<uint, byte[]> Objects = new Dictionary<uint, byte[]>();
		}

		static readonly object _lock = new object();
		static readonly Dictionary<uint, Link> _links = new Dictionary<uint, Link>();
		static IntPtr _status = IntPtr.Zero;

		static Link LinkOf(uint hProject)
		{
			Link link;
			if (!_links.TryGetValue(hProject, out link))
				_links[hProject] = link = new Link();
			return link;
		}

		/// <summary>Returns the link status text ("Unknown", "RUN", "STOP"...) with the server address and port.</summary>
		public static IntPtr GetStatus(uint hClient, uint hProject, ref uint pdwServerAddr, ref uint pdwPort)
		{
			lock (_lock)
			{
				Link link = LinkOf(hProject);
				pdwServerAddr = link.ServerAddr;
				pdwPort = link.Port;
				if (_status != IntPtr.Zero)
					Marshal.FreeHGlobal(_status);
				_status = Marshal.StringToHGlobalAnsi(link.Status);
				return _status;
			}
		}

		/// <summary>Length of the data last received for the object; 0 when none.</summary>
		public static uint GetObjDataLength(uint hClient, uint hProject, uint hObject)
		{
			lock (_lock)
			{
				byte[] data;
				return LinkOf(hProject).Objects.TryGetValue(hObject, out data) ? (uint)data.Length : 0u;
			}
		}

		/// <summary>Copies the object's data to pBuffer (at least GetObjDataLength bytes); 0 when done, 1 when there is none.</summary>
		public static uint GetObjData(uint hClient, uint hProject, uint hObject, IntPtr pBuffer)
		{
			lock (_lock)
			{
				byte[] data;
				if (pBuffer == IntPtr.Zero || !LinkOf(hProject).Objects.TryGetValue(hObject, out data))
					return 1;
				Marshal.Copy(data, 0, pBuffer, data.Length);
				return 0;
			}
		}
	}
}
