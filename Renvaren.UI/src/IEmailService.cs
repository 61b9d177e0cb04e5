using System.Collections.Generic;

namespace Renvaren.UI
{
	/// <summary>
	/// A service which allows to send emails with attachments.
	/// </summary>
	public interface IEmailService
	{
		/// <summary>
		/// Sends email addressed to specified recipient, with specified subject and body containing attachments, if there are any.
		/// </summary>
		/// <param name="address">The recipient of email to be sent.</param>
		/// <param name="subject">The Subject of email to be send.</param>
		/// <param name="body">The body of the email to be sent.</param>
		/// <param name="attachments">A collection of <see cref="EmailAttachment"/> objects representing attachments to be included in the email sent.</param>
		void SendEmail(string address, string subject, string body, List<EmailAttachment> attachments);
	}
}
