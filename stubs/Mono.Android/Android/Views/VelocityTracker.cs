// Stand-in for Xamarin's Android.Views.VelocityTracker (android.view.VelocityTracker): pointer velocity by a least-squares line over the last 100 ms of movement.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/VelocityTracker", DoNotGenerateAcw = true)]
	public sealed partial class VelocityTracker : Java.Lang.Object
	{
		const long Horizon = 100;

		readonly Dictionary<int, List<(long t, float x, float y)>> samples = new Dictionary<int, List<(long, float, float)>> ();
		readonly Dictionary<int, (float vx, float vy)> velocities = new Dictionary<int, (float, float)> ();
		int firstId;

		VelocityTracker ()
		{
		}

		/// <summary>
		/// Each call makes a new tracker here and Recycle only clears it, whereas Android hands out
		/// trackers from a pool.
		/// </summary>
		public static VelocityTracker Obtain ()
		{
			return new VelocityTracker ();
		}

		public void Recycle ()
		{
			Clear ();
		}

		public void Clear ()
		{
			samples.Clear ();
			velocities.Clear ();
		}

		public void AddMovement (MotionEvent e)
		{
			if (e.ActionMasked == MotionEventActions.Down)
				Clear ();
			firstId = e.GetPointerId (0);
			for (int i = 0; i < e.PointerCount; i++) {
				int id = e.GetPointerId (i);
				if (!samples.TryGetValue (id, out var list))
					samples [id] = list = new List<(long, float, float)> ();
				if (e.ActionMasked == MotionEventActions.PointerDown && i == e.ActionIndex)
					list.Clear ();
				list.Add ((e.EventTime, e.GetX (i), e.GetY (i)));
				list.RemoveAll (s => s.t < e.EventTime - Horizon);
			}
		}

		public void ComputeCurrentVelocity (int units) => ComputeCurrentVelocity (units, float.MaxValue);

		/// <summary>Velocity in pixels per units milliseconds, each axis clamped to maxVelocity.</summary>
		public void ComputeCurrentVelocity (int units, float maxVelocity)
		{
			velocities.Clear ();
			foreach (var kv in samples) {
				var list = kv.Value;
				float vx = 0, vy = 0;
				// This fits a straight line to the samples, unlike Android's default velocity
				// strategies.
				if (list.Count >= 2) {
					double mt = 0, mx = 0, my = 0;
					foreach (var s in list) {
						mt += s.t;
						mx += s.x;
						my += s.y;
					}
					mt /= list.Count;
					mx /= list.Count;
					my /= list.Count;
					double stt = 0, stx = 0, sty = 0;
					foreach (var s in list) {
						stt += (s.t - mt) * (s.t - mt);
						stx += (s.t - mt) * (s.x - mx);
						sty += (s.t - mt) * (s.y - my);
					}
					if (stt > 0) {
						vx = (float) (stx / stt * units);
						vy = (float) (sty / stt * units);
					}
				}
				velocities [kv.Key] = (Math.Clamp (vx, -maxVelocity, maxVelocity), Math.Clamp (vy, -maxVelocity, maxVelocity));
			}
		}

		public float XVelocity => GetXVelocity (firstId);

		public float YVelocity => GetYVelocity (firstId);

		public float GetXVelocity (int id) => velocities.TryGetValue (id, out var v) ? v.vx : 0;

		public float GetYVelocity (int id) => velocities.TryGetValue (id, out var v) ? v.vy : 0;
	}
}
