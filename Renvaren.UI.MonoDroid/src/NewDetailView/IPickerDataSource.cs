/*
 * Feeds a picker by index. It gives a count, then text and an image in a given color for each
 * index.
 */
namespace Renvaren.UI.MonoDroid.NewDetailView
{
    using Android.Views;
    using Android.Graphics;

    public interface IPickerDataSource
    {
        int GetCount(View picker);

        string GetText(View picker, int index);

        Bitmap GetImage(View picker, int index, int color);
    }
}
