// Stand-in for Xamarin's Android.Views.DescendantFocusability (ViewGroup.FOCUS_*_DESCENDANTS).
namespace Android.Views
{
	public enum DescendantFocusability
	{
		BeforeDescendants = 131072,
		AfterDescendants = 262144,
		BlockDescendants = 393216,
	}
}
