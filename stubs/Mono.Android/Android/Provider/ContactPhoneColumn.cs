// Stand-in for Xamarin's Android.Provider.ContactPhoneColumn: the kinds of a contact's phone number (ContactsContract.CommonDataKinds.Phone.TYPE_* values).
namespace Android.Provider
{
	public enum ContactPhoneColumn
	{
		Custom = 0,
		Home = 1,
		Mobile = 2,
		Work = 3,
		FaxWork = 4,
		FaxHome = 5,
		Pager = 6,
		Other = 7,
	}
}
