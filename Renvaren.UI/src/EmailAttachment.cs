using System;

namespace Renvaren.UI
{
    /// <summary>
    /// combines raw data with mime type and file name to present an email attachment
    /// </summary>
    public class EmailAttachment
    {
        /// <summary>
        /// Raw Data
        /// </summary>
        public byte[] Data { get; private set; }
        /// <summary>
        /// Mime type
        /// </summary>
        public string MimeType { get; private set; }
        /// <summary>
        /// File name, alone without the rest of the path.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Presents an attachment to an email message. 
        /// </summary>
        public EmailAttachment(byte[] data, string mimeType, string fileName)
        {
            // fileName may be null. The exception carries no parameter name.
            if (data == null || mimeType == null)
            {
                throw new ArgumentNullException();
            }

            Data = data;
            MimeType = mimeType;
            FileName = fileName;
        }
    }
}
