// Stand-in for Xamarin's Android.Runtime.GeneratedEnumAttribute: marks a parameter or result whose Java int became an enum.
using System;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}
}
