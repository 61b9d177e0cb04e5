// Stand-in for Xamarin's Android.App.IntentService (android.app.IntentService): handles each start command's intent in turn on a worker thread,
// and stops itself when none is left.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/IntentService", DoNotGenerateAcw = true)]
	public abstract partial class IntentService : Service
	{
		/// <summary>
		/// A new worker thread starts whenever the queue was idle and ends once it empties, whereas
		/// Android's IntentService keeps one worker thread from OnCreate until OnDestroy.
		/// </summary>
		readonly Queue<(Intent intent, int startId)> queue = new Queue<(Intent, int)> ();
		bool working;

		protected IntentService (string name)
		{
			Name = name;
		}

		protected IntentService (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal string Name { get; }

		protected abstract void OnHandleIntent (Intent intent);

		public override IBinder OnBind (Intent intent) => null;

		public override StartCommandResult OnStartCommand (Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
		{
			lock (queue) {
				queue.Enqueue ((intent, startId));
				if (working)
					return StartCommandResult.NotSticky;
				working = true;
			}
			new System.Threading.Thread (Work) { IsBackground = true, Name = Name }.Start ();
			return StartCommandResult.NotSticky;
		}

		void Work ()
		{
			while (true) {
				(Intent intent, int startId) next;
				lock (queue) {
					if (queue.Count == 0) {
						working = false;
						return;
					}
					next = queue.Dequeue ();
				}
				OnHandleIntent (next.intent);
				StopSelf (next.startId);
			}
		}
	}
}
