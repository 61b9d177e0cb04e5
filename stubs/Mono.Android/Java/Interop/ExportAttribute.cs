// Stand-in for Xamarin's Java.Interop.ExportAttribute: exports a managed method to Java under a name (so page scripts call a WebView's JavaScript interface by it).
using System;

namespace Java.Interop
{
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed class ExportAttribute : Attribute
	{
		public ExportAttribute ()
		{
		}

		public ExportAttribute (string name)
		{
			Name = name;
		}

		public string Name { get; }
	}
}
