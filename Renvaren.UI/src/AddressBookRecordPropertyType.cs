namespace Renvaren.UI
{
	/// <summary>
	/// Kind of an address book record field.
	/// </summary>
	public enum AddressBookRecordPropertyType
	{
		/// <summary>
		/// The high byte is the field kind. Masking with KindMask gives the kind, for example 1027
		/// &amp; 65280 = 1024, which is PhoneKind.
		/// </summary>
		PhoneWork = 1025,
		Main = 1026,
		PhoneHome = 1027,
		PhoneOther = 1028,
		WorkFax = 2049,
		HomeFax = 2050,
		OtherFax = 2051,
		Mobile = 513,
		iPhone = 514,
		EmailWork = 257,
		EmailHome = 258,
		EmailOther = 259,
		EmailiCloud = 260,
		Pager = 4097,
		Url = 4098,
		IM = 4100,
		Unknown = 4106,
		AddressHome = 5633,
		AddressWork = 5634,
		AddressOther = 5636,
		EmailKind = 256,
		MobileKind = 512,
		PhoneKind = 1024,
		FaxKind = 2048,
		AddressKind = 5632,
		UnknownKind = 4096,
		/// <summary>
		/// Use only as a bitwise mask, never as a field value.
		/// </summary>
		KindMask = 65280,
		/// <summary>
		/// No type: a label that maps to none.
		/// </summary>
		None = 0,
	}
}
