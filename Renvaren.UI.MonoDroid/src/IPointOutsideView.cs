/*
 * Lets a caller ask whether point x, y falls within the view, given a slop tolerance.
 */
namespace Renvaren.UI.MonoDroid
{
    using Android.Views;

    public interface IPointOutsideView
    {
        bool PointInView(float x, float y, float slop);
    }
}
