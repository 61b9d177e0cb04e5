using System;
using System.Drawing;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using AndroidHost;
using Renvaren.UI;
using BaseForm = Renvaren.UI.MonoDroid.BaseForm;
using Point = System.Drawing.Point;

namespace Renvaren.Tests.Chart
{
	/// <summary>
	/// A view made the way the program makes one: BaseForm.CreateView on a new form, which the running
	/// start shows in the app form. The host runs the main looper, draws the window and sends it touches.
	/// </summary>
	sealed class ShownView : IDisposable
	{
		readonly Activity activity = AppHost.Start();
		public readonly View View;
		long down;

		public ShownView(Type viewType, Action<IView> setUp)
		{
			var form = (BaseForm)Renvaren.UI.FormFactory.Create();
			View = (View)form.CreateView(viewType, "View", "View");
			setUp((IView)View);
			form.InsertView(0, View);
			form.EndCreate();
			form.Show();
			Run(500);
		}

		View Window => activity.Window.DecorView;

		public void Run(int millis) => AppHost.Run(activity, millis);

		public Bitmap Draw()
		{
			var bitmap = Bitmap.CreateBitmap(AppHost.Width, AppHost.Height, Bitmap.Config.Argb8888);
			Window.Draw(new Canvas(bitmap));
			return bitmap;
		}

		/// <summary>A view's frame in the window.</summary>
		public static Rectangle Frame(View view)
		{
			var frame = new Rectangle(view.Left, view.Top, view.Width, view.Height);
			for (var parent = view.Parent as View; parent != null; parent = parent.Parent as View)
				frame.Offset(parent.Left - parent.ScrollX, parent.Top - parent.ScrollY);
			return frame;
		}

		/// <summary>Sends a touch to the window, then lets the given time pass.</summary>
		public void Touch(MotionEventActions action, Point p, int millis = 50)
		{
			if (action == MotionEventActions.Down)
				down = SystemClock.UptimeMillis();
			Window.DispatchTouchEvent(MotionEvent.Obtain(down, SystemClock.UptimeMillis(), action, p.X, p.Y, 0));
			Run(millis);
		}

		public void Tap(Point p)
		{
			Touch(MotionEventActions.Down, p);
			Touch(MotionEventActions.Up, p, 400);
		}

		/// <summary>Holds a finger down until it is a long press, moves it through the points and lifts it at the last.</summary>
		public void Drag(params Point[] points)
		{
			Touch(MotionEventActions.Down, points[0], 1000);
			for (int i = 1; i < points.Length; i++)
				Touch(MotionEventActions.Move, points[i]);
			Touch(MotionEventActions.Up, points[points.Length - 1], 400);
		}

		public void Dispose() => AppHost.Stop(activity);
	}
}
