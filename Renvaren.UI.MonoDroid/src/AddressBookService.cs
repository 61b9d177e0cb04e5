/*
 * Reads the Android contacts provider and turns contacts into AddressBookRecord objects that carry
 * labelled phone and email properties. QueryContacts loads each contact's lookup key and display
 * name into a dictionary. GetRecordsInformations then scans all phone and email rows and attaches
 * them to the matching records by lookup key, and HasKind filters the results lazily. GetContact
 * does similar work for a single contact id, and FindContact searches QueryContacts output for a
 * value. Every query needs the ReadContacts permission; without it the methods return null or an
 * empty sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android;
using Android.App;
using Android.OS;
using Android.Database;
using Android.Provider;
using Android.Content;

namespace Renvaren.UI.MonoDroid
{
    /// <summary>
    /// Android implementation of phone address book service
    /// </summary>
	public class AddressBookService : IAddressBookService, IDisposable
	{
		/// <summary>
		/// Static label maps shared by all instances, keyed by the Android type code read from the
		/// Data2 column; a lookup that yields None is relabelled EmailOther or PhoneOther by the
		/// callers.
		/// </summary>
		private static Dictionary<EmailDataKind, AddressBookRecordPropertyType> propertyEmailLabels;
		private static Dictionary<ContactPhoneColumn, AddressBookRecordPropertyType> propertyPhoneLabels;
            
        /// <summary>
        /// Columns for the contact list: lookup key, name raw contact id and display name. If the
        /// provider rejects the NameRawContactId column, QueryContacts swallows the error and
        /// returns whatever it gathered.
        /// </summary>
        private static string[] contactsProjection = new string[] {
				ContactsContract.Data.InterfaceConsts.Lookup,
				ContactsContract.Data.InterfaceConsts.NameRawContactId,
				ContactsContract.Data.InterfaceConsts.DisplayName,
		};
		
        /// <summary>
        /// Data2 holds the phone type code and Data1 the number; Lookup ties each row back to a
        /// contact loaded by QueryContacts.
        /// </summary>
        private static string[] phoneProjection = new string[] {				
				ContactsContract.Data.InterfaceConsts.Lookup,
				ContactsContract.Data.InterfaceConsts.RawContactId,	
                ContactsContract.Data.InterfaceConsts.Data2,
				ContactsContract.Data.InterfaceConsts.Data1
		};
		
        /// <summary>
        /// Same layout as phoneProjection, but Data1 is the email address.
        /// </summary>
        private static string[] emailProjection = new string[] {
                ContactsContract.Data.InterfaceConsts.Lookup,
				ContactsContract.Data.InterfaceConsts.RawContactId,
                ContactsContract.Data.InterfaceConsts.Data2,
				ContactsContract.Data.InterfaceConsts.Data1
		};
		
        /// <summary>
        /// Its ContentResolver runs every provider query in this class.
        /// </summary>
        private Activity _activity;

		/// <summary>
		/// Replaces both static dictionaries with new ones, so Add never meets a duplicate key even
		/// when several instances are constructed.
		/// </summary>
		private static void FillDict()
		{
			propertyEmailLabels = new Dictionary<EmailDataKind, AddressBookRecordPropertyType>();
			propertyEmailLabels.Add(EmailDataKind.Home,  AddressBookRecordPropertyType.EmailHome);
			propertyEmailLabels.Add(EmailDataKind.Work,  AddressBookRecordPropertyType.EmailWork);
			propertyEmailLabels.Add(EmailDataKind.Other, AddressBookRecordPropertyType.EmailOther);
			
			propertyPhoneLabels = new Dictionary<ContactPhoneColumn, AddressBookRecordPropertyType>();
			propertyPhoneLabels.Add(ContactPhoneColumn.Home, AddressBookRecordPropertyType.PhoneHome);
			propertyPhoneLabels.Add(ContactPhoneColumn.Work, AddressBookRecordPropertyType.PhoneWork);
			propertyPhoneLabels.Add(ContactPhoneColumn.Other, AddressBookRecordPropertyType.PhoneOther);
			propertyPhoneLabels.Add(ContactPhoneColumn.Mobile, AddressBookRecordPropertyType.Mobile);
			propertyPhoneLabels.Add(ContactPhoneColumn.FaxHome, AddressBookRecordPropertyType.HomeFax);
			propertyPhoneLabels.Add(ContactPhoneColumn.FaxWork, AddressBookRecordPropertyType.WorkFax);
			propertyPhoneLabels.Add(ContactPhoneColumn.Pager, AddressBookRecordPropertyType.Pager);
		}

		/// <summary>
		/// Is address book service supported
		/// </summary>
		public static bool IsSupported
        {
            // Reports support only from API level 14 (Ice Cream Sandwich) upward.
            get { return Build.VERSION.SdkInt >= BuildVersionCodes.IceCreamSandwich; }
        }
		
        /// <summary>
        /// Create address book service instance
        /// </summary>
        /// <param name="activity">owner activity</param>
		public AddressBookService(Activity activity)
        {
			// Must run before any query, because every phone and email row is labelled through
			// these dictionaries.
			FillDict();
			
            _activity = activity;
        }
		
		/// <summary>
		/// Dispose object allocated resources
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			
		}
		
        /// <summary>
		/// Dispose object allocated resources
		/// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The finalizer's Dispose(false) call becomes unnecessary once Dispose has run.
            GC.SuppressFinalize(this);
        }
		
        /// <summary>
		/// Finalizes the object
		/// </summary>
        ~AddressBookService()
        {
            Dispose(false);
        }

		#region IAddressBookService Members

		public IEnumerable<AddressBookRecord> GetContacts(DateTime? minimalModificationDate)
		{
			// Always throws, whatever date is passed.
			throw new NotSupportedException();
		}
		
		/// <summary>
		/// Looks up one contact by its _ID. Returns null if the permission is missing or no row
		/// matches. Otherwise the display name goes into FirstName, and emails then phones are
		/// added by matching ContactId to recordId.
		/// </summary>
		public AddressBookRecord GetContact(string recordId)
		{
			AddressBookRecord record = null;
			if (BaseActivity.Instance.CheckPermissions(new string[] { Manifest.Permission.ReadContacts }))
			{
				// A null projection returns every column of the contacts table.
				using (ICursor cursor = _activity.ContentResolver.Query(
					ContactsContract.Contacts.ContentUri,
					null,
					BaseColumns.Id + " = ?", new String[] { recordId }, null))
				{
					// Only the first matching row is read.
					if (cursor != null && cursor.MoveToNext())
					{
						int nameIdx = cursor.GetColumnIndex(ContactsContract.Data.InterfaceConsts.DisplayName); 
								
                        record = new AddressBookRecord(recordId);
						record.FirstName = cursor.GetString(nameIdx);
                        using (ICursor curEmail = _activity.ContentResolver.Query(ContactsContract.CommonDataKinds.Email.ContentUri, emailProjection, ContactsContract.Data.InterfaceConsts.ContactId + " = ?", new String[] { recordId }, null))
                        {                            
                            if (curEmail != null)
                            {
                                int data2Idx = curEmail.GetColumnIndex(ContactsContract.Data.InterfaceConsts.Data2);
                                int data1Idx = curEmail.GetColumnIndex(ContactsContract.Data.InterfaceConsts.Data1);
								while (curEmail.MoveToNext())
								{
									// The stored type code picks the label; for example, a
									// work-type email becomes EmailWork, while a type absent from
									// the map, such as a custom one, ends up as EmailOther.
									EmailDataKind key = (EmailDataKind)curEmail.GetInt(data2Idx);
									string value = curEmail.GetString(data1Idx);

									AddressBookRecordPropertyType emailLabel;
									propertyEmailLabels.TryGetValue(key, out emailLabel);
									if (emailLabel == AddressBookRecordPropertyType.None)
										emailLabel = AddressBookRecordPropertyType.EmailOther;
									record.AddProperty(emailLabel, value);
								}
                                // Closes explicitly; the using block disposes the cursor
                                // afterwards as well.
                                curEmail.Close();
                            }
                        }
                        using (ICursor curPhone = _activity.ContentResolver.Query(ContactsContract.CommonDataKinds.Phone.ContentUri, phoneProjection, ContactsContract.Data.InterfaceConsts.ContactId + " = ?", new String[] { recordId }, null))
                        {
                            if (curPhone != null)
                            {
								int data2Idx = curPhone.GetColumnIndex(ContactsContract.Data.InterfaceConsts.Data2);
								int data1Idx = curPhone.GetColumnIndex(ContactsContract.Data.InterfaceConsts.Data1);
								while (curPhone.MoveToNext())
								{
									ContactPhoneColumn key = (ContactPhoneColumn)curPhone.GetInt(data2Idx);
									AddressBookRecordPropertyType phoneLabel;
									propertyPhoneLabels.TryGetValue(key, out phoneLabel);
									if (phoneLabel == AddressBookRecordPropertyType.None)
										phoneLabel = AddressBookRecordPropertyType.PhoneOther;

									string value = curPhone.GetString(data1Idx);
									record.AddProperty(phoneLabel, value);
								}
                                curPhone.Close();
                            }
                        }                             
						cursor.Close();
					}
				}
            }
            else
            {
                // Without the permission the overload taking a null second argument is called, and
                // the method returns null.
                BaseActivity.Instance.CheckPermissions(new string[] { Manifest.Permission.ReadContacts }, null);
            }
			return record;
		}
		
		/// <summary>
		/// Because this is an iterator, the permission check and all queries run only when
		/// enumeration starts. Each new enumeration queries the provider again.
		/// </summary>
		public IEnumerable<AddressBookRecord> QueryContacts(AddressBookRecordPropertyType kind)
		{    
			// Keyed by lookup key; a repeated key overwrites the earlier record.
			Dictionary<string, AddressBookRecord> contactsDict = new Dictionary<string, AddressBookRecord>();

            // An IllegalArgumentException that mentions NameRawContactId ends loading quietly; any
            // other one propagates to the caller.
            try
            {
                if (BaseActivity.Instance.CheckPermissions(new string[] { Manifest.Permission.ReadContacts }))
                {
                    using (ICursor cursor = _activity.ContentResolver.Query(
                                    ContactsContract.Contacts.ContentUri,
                                    contactsProjection, null, null, null))
                    {
                        if (cursor != null)
                        {
                            int lookupIdx = cursor.GetColumnIndex(ContactsContract.Data.InterfaceConsts.Lookup);
                            int nameIdx = cursor.GetColumnIndex(ContactsContract.Data.InterfaceConsts.DisplayName);
                            while (cursor.MoveToNext())
                            {
                                string lookup = cursor.GetString(lookupIdx);
                                // The record id here is the lookup key, whereas GetContact is
                                // given an _ID value.
                                AddressBookRecord rec = new AddressBookRecord(cursor.GetString(lookupIdx));
                                rec.FirstName = cursor.GetString(nameIdx);
                                contactsDict[lookup] = rec;
                            }
                            cursor.Close();
                        }
                    }

                    // Runs only after the contact list is complete, since phone and email rows can
                    // attach only to records already in the dictionary.
                    GetRecordsInformations(ref contactsDict);

                }
                else
                {
                    BaseActivity.Instance.CheckPermissions(new string[] { Manifest.Permission.ReadContacts }, null);
                }
            }
            catch (Java.Lang.IllegalArgumentException ex)
            {
                //seems not real contacts list, unable to fetch it using Android API   
                if (!ex.Message.Contains(ContactsContract.Data.InterfaceConsts.NameRawContactId)) 
                    throw;
            }

            // Filtering happens after all loading. Even with kind None, a record without any phone
            // or email property is left out, because HasKind loops over properties.
            foreach (AddressBookRecord rec in contactsDict.Values)
			{
				if (HasKind(rec, kind))
					yield return rec;
			}
			
			yield break;
		}
		
		/// <summary>
		/// Makes two full-table scans, all phones and then all emails, instead of one query per
		/// contact. Rows whose lookup key is not in the dictionary are skipped.
		/// </summary>
		private void GetRecordsInformations(ref Dictionary<string, AddressBookRecord> contactsDict)
		{
            using (ICursor curPhone = _activity.ContentResolver.Query(ContactsContract.CommonDataKinds.Phone.ContentUri, phoneProjection, null, null, null))
            {
                if (curPhone != null)
                {
                    int lookupIdx = curPhone.GetColumnIndex(ContactsContract.Data.InterfaceConsts.Lookup); ;
                    int data2Idx = curPhone.GetColumnIndex(ContactsContract.Data.InterfaceConsts.Data2);
                    int data1Idx = curPhone.GetColumnIndex(ContactsContract.Data.InterfaceConsts.Data1);
					while (curPhone.MoveToNext())
					{
						AddressBookRecord rec;
						// On a miss TryGetValue leaves rec null, which skips the row.
						contactsDict.TryGetValue(curPhone.GetString(lookupIdx), out rec);
						if (rec != null)
						{
							ContactPhoneColumn key = (ContactPhoneColumn)curPhone.GetInt(data2Idx);
							AddressBookRecordPropertyType phoneLabel;
							propertyPhoneLabels.TryGetValue(key, out phoneLabel);
							// Unmapped phone types, for example an assistant number, fall back to
							// PhoneOther.
							if (phoneLabel == AddressBookRecordPropertyType.None)
								phoneLabel = AddressBookRecordPropertyType.PhoneOther;
		
							string value = curPhone.GetString(data1Idx);
							rec.AddProperty(phoneLabel, value);
						}
					}
					
                    curPhone.Close();
                }
			}

            using (ICursor curEmail = _activity.ContentResolver.Query(ContactsContract.CommonDataKinds.Email.ContentUri, emailProjection, null, null, null))
            {
                if (curEmail != null)
                {
                    int lookupIdx = curEmail.GetColumnIndex(ContactsContract.Data.InterfaceConsts.Lookup);
                    int data2Idx = curEmail.GetColumnIndex(ContactsContract.Data.InterfaceConsts.Data2);
                    int data1Idx = curEmail.GetColumnIndex(ContactsContract.Data.InterfaceConsts.Data1);                    
					while (curEmail.MoveToNext())
					{
						AddressBookRecord rec;
						contactsDict.TryGetValue(curEmail.GetString(lookupIdx), out rec);
						if (rec != null)
						{
							EmailDataKind key = (EmailDataKind)curEmail.GetInt(data2Idx);
							string value = curEmail.GetString(data1Idx);

							AddressBookRecordPropertyType emailLabel;
							propertyEmailLabels.TryGetValue(key, out emailLabel);
							if (emailLabel == AddressBookRecordPropertyType.None)
								emailLabel = AddressBookRecordPropertyType.EmailOther;
							rec.AddProperty(emailLabel, value);
						}
					}
                    curEmail.Close();
                }
            }
		}

		/// <summary>
		/// Compares the value against every property of each candidate record, not just those of
		/// the requested kind. The match ignores case under the current culture. Returns the first
		/// hit in dictionary order, or null.
		/// </summary>
		public AddressBookRecord FindContact(AddressBookRecordPropertyType kind, string value)
		{
			foreach (AddressBookRecord rec in QueryContacts(kind))
			{
				foreach (KeyValuePair<AddressBookRecordPropertyType, string> prop in rec.PropertyList)
				{
					if (String.Compare(prop.Value, value, StringComparison.CurrentCultureIgnoreCase) == 0)
						return rec;
				}
			}
			return null;
		}

		/// <summary>
		/// Masks each property type with 0xff00 to get its category byte. For example, a type of
		/// 0x0102 masks to 0x0100 and matches kind 0x0100. A kind with nonzero low bits therefore
		/// never matches, and None matches any record that has at least one property.
		/// </summary>
		private static bool HasKind(AddressBookRecord rec, AddressBookRecordPropertyType kind)
		{
			foreach (KeyValuePair<AddressBookRecordPropertyType, string> p in rec.PropertyList)
			{
				if (kind == AddressBookRecordPropertyType.None ||
					((AddressBookRecordPropertyType)((uint)p.Key & 0xff00)) == kind)
					return true;
			}
			return false;
		}
		
		#endregion
	}
}
