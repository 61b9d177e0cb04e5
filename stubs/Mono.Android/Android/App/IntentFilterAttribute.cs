// Stand-in for Xamarin's Android.App.IntentFilterAttribute: an intent filter of a manifest component.
using System;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed partial class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string[] actions)
		{
			Actions = actions;
		}

		public string[] Actions { get; }
		public string[] Categories { get; set; }
	}
}
