// Stand-in for Xamarin's Android.App.ActivityAttribute: declares an activity in the manifest.
using System;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Name { get; set; }
	}
}
