// Stand-in for Xamarin's Android.Content.PM.PackageManager (android.content.pm.PackageManager): reports the features, packages and activities the host declares.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public partial class PackageManager : Java.Lang.Object
	{
		public const string FeatureBluetooth = "android.hardware.bluetooth";
		public const string FeatureBluetoothLe = "android.hardware.bluetooth_le";

		internal static readonly PackageManager Instance = new PackageManager ();

		/// <summary>Installed packages by name, and the activities they declare; the host fills them.</summary>
		public static readonly Dictionary<string, PackageInfo> Packages = new Dictionary<string, PackageInfo> ();
		public static readonly List<ResolveInfo> Activities = new List<ResolveInfo> ();

		PackageManager ()
		{
		}

		protected PackageManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual bool HasSystemFeature (string name)
		{
			lock (HostState.Features)
				return HostState.Features.Contains (name);
		}

		/// <summary>
		/// Flags are ignored, while Android fills the activities only when asked with Activities.
		/// </summary>
		public virtual PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			lock (Packages)
				if (Packages.TryGetValue (packageName, out var info))
					return info;
			throw new NameNotFoundException (packageName);
		}

		/// <summary>The installed activities whose intent filter matches the intent.</summary>
		public virtual IList<ResolveInfo> QueryIntentActivities (Intent intent, PackageInfoFlags flags)
		{
			// Flags are ignored and host order is kept, while Android honours MatchDefaultOnly and
			// sorts by priority.
			var list = new List<ResolveInfo> ();
			lock (Activities)
				foreach (var ri in Activities)
					if (ri.Filter != null && ri.Filter.Matches (intent))
						list.Add (ri);
			return list;
		}

		[Register ("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
		public partial class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException (string name)
				: base (name)
			{
			}
		}
	}
}
