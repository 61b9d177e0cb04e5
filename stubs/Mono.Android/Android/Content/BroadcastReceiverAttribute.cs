// Stand-in for Xamarin's Android.Content.BroadcastReceiverAttribute: declares a broadcast receiver in the manifest.
using System;

namespace Android.Content
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class BroadcastReceiverAttribute : Attribute
	{
		public bool Enabled { get; set; } = true;
		public bool Exported { get; set; }
		public string Name { get; set; }
	}
}
