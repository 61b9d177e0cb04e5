/*
 * Carries a selected map point's coordinates and a settable Canceled flag.
 */
using System;

namespace Renvaren.UI
{
	public class SelectedMapPointArgs : EventArgs
	{
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public bool Canceled { get; set; }
	}
}
