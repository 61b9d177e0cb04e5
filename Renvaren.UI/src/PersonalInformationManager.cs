using System;
using System.Collections.Generic;

using Newtonsoft.Json;

namespace Renvaren.UI
{
    /// <summary>
    /// Holds personal information that is part of an entry in contacts (address book)
    /// </summary>
    public class AddressBookRecord
    {
        /// <summary>
        /// Has to be set in the constructor
        /// </summary>
        public AddressBookRecord(string recordId)
        {
            RecordId = recordId;
            PropertyList = new List<KeyValuePair<AddressBookRecordPropertyType, string>>();
        }
        /// <summary>
        /// Record ID
        /// </summary>
        [JsonProperty]
        public string RecordId { get; set; }
        /// <summary>
        /// First name
        /// </summary>
        [JsonProperty]
        public string FirstName { get; set; }
        /// <summary>
        /// Last name
        /// </summary>
        [JsonProperty]
        public string LastName { get; set; }
        /// <summary>
        /// Middle name
        /// </summary>
        [JsonProperty]
        public string MiddleName { get; set; }
        /// <summary>
        /// Nick/friendly name
        /// </summary>
        [JsonProperty]
        public string NickName { get; set; }
        /// <summary>
        ///	Job title
        /// </summary>
        [JsonProperty]
        public string JobTitle{ get; set; }
        /// <summary>
        /// Organization
        /// </summary>
        [JsonProperty]
        public string Organization { get; set; }
        /// <summary>
        /// Prefix
        /// </summary>
        [JsonProperty]
        public string Prefix { get; set; }
        /// <summary>
        /// Suffix
        /// </summary>
        [JsonProperty]
        public string Suffix { get; set; }
        /// <summary>
        /// Geographic position
        /// </summary>
        [JsonProperty]
        public double[] Geo { get; set; }
        /// <summary>
        /// Uniform resource locator
        /// </summary>
        [JsonProperty]
        public string Url { get; set; }
        /// <summary>
        /// Address structure
        /// </summary>
        [JsonProperty]
        public CivicAddress[] Addresses { get; set; }
        /// <summary>
        /// Birthday
        /// </summary>
        [JsonProperty]
        public DateTime? BirthDay { get; set; }
        /// <summary>
        /// List of all proeprties.
        /// </summary>
        [JsonProperty]
        public List<KeyValuePair<AddressBookRecordPropertyType, string>> PropertyList { get; set; }
        /// <summary>
        /// ModificationDate (Utc?)
        /// </summary>
        [JsonProperty]
        public DateTime ModificationDate { get; set; }
        
        /// <summary>
        /// Adds a property to the address book record
        /// </summary>
        public void AddProperty(AddressBookRecordPropertyType kind, string value)
        {
            PropertyList.Add(new KeyValuePair<AddressBookRecordPropertyType, string>(kind, value));
        }
    }
    /// <summary>
    /// Represents a civil mail address
    /// </summary>
    public class CivicAddress
    {
        /// <summary>
        /// kind
        /// </summary>
        public AddressBookRecordPropertyType Kind { get; set; }
        /// <summary>
        /// see http://msdn.microsoft.com/en-us/library/windows/apps/windows.phoneextensions.personalinformation.civicaddress.addressline.aspx 
        /// </summary>
        [JsonProperty]
        public string AddressLine { get; set; }
        /// <summary>
        /// see http://msdn.microsoft.com/en-us/library/windows/apps/windows.phoneextensions.personalinformation.civicaddress.city.aspx 
        /// </summary>
        [JsonProperty]
        public string City { get; set; }
        /// <summary>
        /// see http://msdn.microsoft.com/en-us/library/windows/apps/windows.phoneextensions.personalinformation.civicaddress.postalcode.aspx 
        /// </summary>
        [JsonProperty]
        public string PostalCode { get; set; }
        /// <summary>
        /// see http://msdn.microsoft.com/en-us/library/windows/apps/windows.phoneextensions.personalinformation.civicaddress.stateOrProvince.aspx 
        /// </summary>
        [JsonProperty]
        public string StateOrProvince { get; set; }
        /// <summary>
        /// see http://msdn.microsoft.com/en-us/library/windows/apps/windows.phoneextensions.personalinformation.civicaddress.country.aspx 
        /// </summary>
        [JsonProperty]
        public string Country { get; set; }
        /// <summary>
        /// see http://msdn.microsoft.com/en-us/library/windows/apps/windows.phoneextensions.personalinformation.civicaddress.postofficebox.aspx 
        /// </summary>
        [JsonProperty]
        public string PostOfficeBox { get; set; }
        /// <summary>
        /// see http://msdn.microsoft.com/en-us/library/windows/apps/windows.phoneextensions.personalinformation.civicaddress.roomnumber.aspx 
        /// </summary>
        [JsonProperty]
        public string RoomNumber { get; set; }
    }
}
