/*
 * Mirrors Android's Drawable.Callback methods, so an implementer can redraw a drawable and
 * schedule or cancel its timed Runnables.
 */
namespace Renvaren.UI.MonoDroid
{
	using Java.Lang;
	using Android.Graphics.Drawables;

    public interface IRingCallback
    {
        void InvalidateDrawable(Drawable d);
        void ScheduleDrawable(Drawable d, Runnable what, long when);
        void UnscheduleDrawable(Drawable d, Runnable what);
    }
}
