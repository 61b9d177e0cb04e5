/*
 * Holds one read-only integer, P0, set in the constructor, for a send-events event.
 */
namespace Com.Mapbox.Services.Android.Telemetry {

	public class SendEventsEventArgs : global::System.EventArgs {

		private int p0;

		public SendEventsEventArgs (int p0)
		{
			this.p0 = p0;
		}

		public int P0 {
			get { return p0; }
		}
	}
}
