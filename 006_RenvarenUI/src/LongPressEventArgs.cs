using System;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.App;
using System.Runtime.CompilerServices;
using Java.Interop;
using Android.Runtime;
using Android.OS;
using Android.Graphics;

namespace Renvaren.UI 
{
	/// <summary>
	/// Event data for a map long press; handlers can set Canceled to reject the pressed point.
	/// </summary>
	public class LongPressEventArgs : EventArgs
	{
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public bool Canceled { get; set; }
	}
}
