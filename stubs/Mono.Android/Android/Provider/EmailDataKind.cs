// Stand-in for Xamarin's Android.Provider.EmailDataKind (ContactsContract.CommonDataKinds.Email.TYPE_* values).
namespace Android.Provider
{
	public enum EmailDataKind
	{
		Custom = 0,
		Home = 1,
		Work = 2,
		Other = 3,
		Mobile = 4,
	}
}
