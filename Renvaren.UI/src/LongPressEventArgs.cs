/*
 * Carries the coordinates of a long press and a settable Canceled flag.
 */
using System;
using System.Runtime.CompilerServices;

namespace Renvaren.UI 
{
	public class LongPressEventArgs : EventArgs
	{
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public bool Canceled { get; set; }
	}
}
