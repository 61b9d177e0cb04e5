// Stand-in for Xamarin's Android.OS.BuildVersionCodes (Build.VERSION_CODES values).
namespace Android.OS
{
	public enum BuildVersionCodes
	{
		Honeycomb = 11,
		HoneycombMr1 = 12,
		IceCreamSandwich = 14,
		JellyBean = 16,
		JellyBeanMr1 = 17,
		Kitkat = 19,
		Lollipop = 21,
		M = 23,
		N = 24,
		O = 26,
	}
}
