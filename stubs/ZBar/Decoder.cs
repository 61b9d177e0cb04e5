// The host's side of the native decoder stand-in (zbar.c, built into libzbar.so beside the program): what the camera shows.
using System.Runtime.InteropServices;

namespace ZBar
{
	public static class Decoder
	{
		[DllImport ("zbar")]
		static extern void zbar_host_answer (string data, int x0, int y0, int x1, int y1);

		/// <summary>The next preview frame that the app scans holds this code, between the corners (x0, y0) and (x1, y1) of the frame.</summary>
		public static void Answer (string data, int x0, int y0, int x1, int y1) => zbar_host_answer (data, x0, y0, x1, y1);
	}
}
