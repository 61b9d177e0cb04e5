/*
 * Holds one read-only string, P0, set in the constructor, for an HTTP failure event.
 */
namespace Com.Mapbox.Services.Android.Telemetry {

	public class HttpFailureEventArgs : global::System.EventArgs {

		private string p0;

		public HttpFailureEventArgs (string p0)
		{
			this.p0 = p0;
		}

		public string P0 {
			get { return p0; }
		}
	}
}
