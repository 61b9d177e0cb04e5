/*
 * Holds a read-only flag P0 and a read-only integer P1, both set in the constructor, for an HTTP
 * response event.
 */
namespace Com.Mapbox.Services.Android.Telemetry {

	public class HttpResponseEventArgs : global::System.EventArgs {

		private bool p0;
		private int p1;

		public HttpResponseEventArgs (bool p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public bool P0 {
			get { return p0; }
		}

		public int P1 {
			get { return p1; }
		}
	}
}
