// Stand-in for Xamarin's Android.Resource (android.R): the framework's resource ids, with Android's numeric values.
namespace Android
{
	public sealed partial class Resource
	{
		public sealed partial class Attribute
		{
			public const int ProgressBarStyleHorizontal = 16842872;
			public const int ProgressBarStyleSmall = 16842873;
			public const int ProgressBarStyleLarge = 16842874;
			public const int StateFocused = 16842908;
			public const int StateEnabled = 16842910;
			public const int StateChecked = 16842912;
			public const int StateSelected = 16842913;
			public const int StateActive = 16842914;
			public const int StatePressed = 16842919;
			public const int StateActivated = 16843518;
		}

		public sealed partial class Drawable
		{
			public const int CheckboxOffBackground = 17301519;
			public const int CheckboxOnBackground = 17301520;
			public const int DialogHoloLightFrame = 17301682;
		}

		public sealed partial class Integer
		{
			public const int ConfigMediumAnimTime = 17694721;
		}
	}
}
