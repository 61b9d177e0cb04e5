// Stand-in for Xamarin's Android.Webkit.JavascriptInterfaceAttribute (@android.webkit.JavascriptInterface): marks a method that page scripts may call.
using System;

namespace Android.Webkit
{
	[AttributeUsage (AttributeTargets.Method)]
	public sealed class JavascriptInterfaceAttribute : Attribute
	{
	}
}
