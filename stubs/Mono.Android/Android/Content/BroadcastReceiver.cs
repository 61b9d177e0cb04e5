// Stand-in for Xamarin's Android.Content.BroadcastReceiver (android.content.BroadcastReceiver): receives the broadcasts whose intent its filter matches,
// from a context's RegisterReceiver or from the manifest ([BroadcastReceiver] with [IntentFilter]).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract partial class BroadcastReceiver : Java.Lang.Object
	{
		static readonly List<(Context context, BroadcastReceiver receiver, IntentFilter filter)> registered = new List<(Context, BroadcastReceiver, IntentFilter)> ();

		protected BroadcastReceiver ()
		{
		}

		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public abstract void OnReceive (Context context, Intent intent);

		internal static void Register (Context context, BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (registered)
				registered.Add ((context, receiver, filter));
		}

		internal static void Unregister (BroadcastReceiver receiver)
		{
			lock (registered)
				if (registered.RemoveAll (r => r.receiver == receiver) == 0)
					throw new Java.Lang.IllegalArgumentException ("Receiver not registered: " + receiver);
		}

		/// <summary>Delivers a broadcast: to the registered receivers whose filter matches, and to a new instance of
		/// each manifest receiver whose intent filter names the action.</summary>
		internal static void Deliver (Context context, Intent intent)
		{
			List<(Context context, BroadcastReceiver receiver, IntentFilter filter)> targets;
			lock (registered)
				targets = registered.Where (r => r.filter.Matches (intent)).ToList ();
			foreach (var t in targets)
				t.receiver.OnReceive (t.context, intent);
			foreach (var type in ManifestReceivers (intent)) {
				var receiver = (BroadcastReceiver) Activator.CreateInstance (type, true);
				receiver.OnReceive (HostState.Application ?? context, intent);
			}
		}

		static IEnumerable<Type> ManifestReceivers (Intent intent)
		{
			return HostState.ManifestComponents (typeof (BroadcastReceiver), t => t.GetCustomAttribute<BroadcastReceiverAttribute> () is BroadcastReceiverAttribute ra && ra.Enabled, intent.Action);
		}
	}
}
