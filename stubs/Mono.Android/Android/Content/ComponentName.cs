// Stand-in for Xamarin's Android.Content.ComponentName (android.content.ComponentName): a package and a class name.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed partial class ComponentName : Java.Lang.Object
	{
		public ComponentName (string pkg, string cls)
		{
			PackageName = pkg;
			ClassName = cls;
		}

		public ComponentName (Context pkg, Type cls)
			: this (pkg.PackageName, cls.FullName)
		{
			Type = cls;
		}

		internal ComponentName (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public string PackageName { get; }
		public string ClassName { get; }
		/// <summary>The managed class, when the component was named by its type (for the host to create it).</summary>
		public Type Type { get; }
	}
}
