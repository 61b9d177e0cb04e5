/*
 * Returns the visible part of a view as a System.Drawing rectangle rather than an Android Rect.
 */
using System.Drawing;
using Android.Graphics;

namespace Renvaren.UI.MonoDroid
{
    public interface IViewVisibleRect
    {
        System.Drawing.Rectangle GetVisibleRect();
    }
}
