// Stand-in for Xamarin's Android.Content.Res.ColorStateList (android.content.res.ColorStateList): colours by view state; the first
// state spec that the state set matches gives the colour.
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public partial class ColorStateList : Java.Lang.Object
	{
		readonly int[][] states;
		readonly int[] colors;

		/// <summary>states[i] (ids that must be on, negated ids that must be off; empty matches all) gives colors[i].</summary>
		public ColorStateList (int[][] states, int[] colors)
		{
			this.states = states;
			this.colors = colors;
			DefaultColor = colors.Length > 0 ? colors [0] : 0;
			for (int i = 0; i < states.Length; i++)
				if (states [i].Length == 0 || states [i] [0] == 0)
					DefaultColor = colors [i];
		}

		protected ColorStateList (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static ColorStateList ValueOf (Color color) => new ColorStateList (new [] { new int [0] }, new [] { color.ToArgb () });

		public int DefaultColor { get; }

		public bool IsStateful => states.Length > 1 || (states.Length == 1 && states [0].Length > 0 && states [0] [0] != 0);

		public int GetColorForState (int[] stateSet, Color defaultColor)
		{
			for (int i = 0; i < states.Length; i++)
				if (Matches (states [i], stateSet ?? new int [0]))
					return colors [i];
			return defaultColor.ToArgb ();
		}

		static bool Matches (int[] spec, int[] stateSet)
		{
			foreach (int s in spec) {
				if (s == 0)
					break;
				if (s > 0 ? Array.IndexOf (stateSet, s) < 0 : Array.IndexOf (stateSet, -s) >= 0)
					return false;
			}
			return true;
		}
	}
}
