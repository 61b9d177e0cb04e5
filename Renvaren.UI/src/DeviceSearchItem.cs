/*
 * Plain data holder for one item offered to device search: identity, text and keywords, an
 * expiration date, contact details with call and navigation flags, coordinates and a thumbnail
 * path.
 */
using System;

namespace Renvaren.UI
{
    public class DeviceSearchItem
    {
        public string ItemIdentifier { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string[] Keywords { get; set; }
        public DateTime ExpirationDate { get; set; }
        public bool SupportsPhoneCall { get; set; }
        public string[] EmailAddresses { get; set; }
        public string[] PhoneNumbers { get; set; }
        public bool SupportsNavigation { get; set; }
        public double Longitude { get; set; }
        public double Latitude { get; set; }
        public string ThumbnailPath { get; set; }
    }
}
