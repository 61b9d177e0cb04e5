// Stand-in for Xamarin's Android.Provider.BaseColumns (android.provider.BaseColumns): the column names every provider table has.
namespace Android.Provider
{
	public static partial class BaseColumns
	{
		public const string Id = "_id";
		public const string Count = "_count";
	}
}
