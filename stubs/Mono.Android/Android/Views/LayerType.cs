// Stand-in for Xamarin's Android.Views.LayerType (View.LAYER_TYPE_*).
namespace Android.Views
{
	public enum LayerType
	{
		None = 0,
		Software = 1,
		Hardware = 2,
	}
}
