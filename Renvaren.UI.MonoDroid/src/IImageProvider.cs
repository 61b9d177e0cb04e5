/*
 * Loads images by path, or by directory and name, with an int color, a text tag or as a data URL.
 * It also reports padding and whether a path exists, and ClearCache drops stored images.
 */
using Res = Android.Resource;
using Android.Views;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.OS;
using Android.Media;

namespace Renvaren.UI.MonoDroid
{
    public interface IImageProvider
    {
        Bitmap GetImage(string path, int color);
        Bitmap GetImage(string directory, string imageName, int color);
        Bitmap GetTaggedImage(string path, string tag, float textSize);
        string GetImageAsDataUrl(string name, int colorize = 0);
        Rect GetImagePadding(Bitmap image);
        void ClearCache();
        bool ImageExists(string path);
    }
}
