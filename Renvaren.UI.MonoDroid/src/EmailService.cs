/*
 * Implements IEmailService by passing every request, with the activity given at construction, on
 * to Platform.SendEmail.
 */
using System.Collections.Generic;
using Android.App;

namespace Renvaren.UI.MonoDroid
{
    public class EmailService : IEmailService
    {
        Activity _activity;

        public EmailService(BaseActivity activity)
        {
            _activity = activity;
        }

        public void SendEmail(string address, string subject, string body, List<EmailAttachment> attachments)
        {
            Platform.SendEmail(_activity, address, subject, body, attachments);
        }
    }
}
