using Android.Content;
using Android.Graphics;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
    // Class introduced for correct WebServices NewDetail control class storage only (control stub storage)
    public class WSNewDetailView : NewDetailView, IWSDetailView
    {
        public WSNewDetailView(Context context)
            : base(context)
        { }
    }
}
