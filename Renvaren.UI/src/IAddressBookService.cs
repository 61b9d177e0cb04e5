using System;
using System.Collections.Generic;

namespace Renvaren.UI
{
	/// <summary>
	/// An interface for service which handles access to the device contacts (address book).
	/// </summary>
	public interface IAddressBookService : IDisposable
	{
		/// <summary>
		/// Retrieves contacts which have been modified since minimalModificationDate.
		/// </summary>
		/// <param name="minimalModificationDate">The minimal modification date.
		/// The date should be in UTC.</param>
		/// <returns>The collection of records of updated contacts.</returns>
		IEnumerable<AddressBookRecord> GetContacts(DateTime? minimalModificationDate);

		/// <summary>
		/// Gets all fields of a single record.
		/// </summary>
		/// <returns>The contact.</returns>
		/// <param name="recordId">The record id.</param>
		AddressBookRecord GetContact(string recordId);

		/// <summary>
		/// Queries the contacts whose phone number, email address or other specific field being addressed matches the given kind.
		/// </summary>
		/// <returns>The matching contacts.</returns>
		/// <param name="kind">the contact item type.</param>
		IEnumerable<AddressBookRecord> QueryContacts(AddressBookRecordPropertyType kind);

		/// <summary>
		/// Finds a contact which has the specified value for a specific field (phone number, email address, etc.).
		/// </summary>
		/// <returns>The contact.</returns>
		/// <param name="kind">The contact field type.</param>
		/// <param name="value">The value of the field.</param>
		AddressBookRecord FindContact(AddressBookRecordPropertyType kind, string value);
	}
}
