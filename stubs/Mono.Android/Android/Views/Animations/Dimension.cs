// Stand-in for Xamarin's Android.Views.Animations.Dimension (Animation.ABSOLUTE/RELATIVE_TO_SELF/RELATIVE_TO_PARENT).
namespace Android.Views.Animations
{
	public enum Dimension
	{
		Absolute = 0,
		RelativeToSelf = 1,
		RelativeToParent = 2,
	}
}
