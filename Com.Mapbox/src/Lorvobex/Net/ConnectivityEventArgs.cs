/*
 * Carries the single boolean from a connectivity callback to .NET event handlers.
 */
namespace Com.Mapbox.Lorvobex.Net {

	public class ConnectivityEventArgs : global::System.EventArgs {
		bool p0;

		public ConnectivityEventArgs (bool p0)
		{
			this.p0 = p0;
		}

		public bool P0 {
			get { return p0; }
		}
	}
}
