/*
 * Sends HTML mail over one SMTP client per instance: the constructor fixes server, port, SSL and
 * credentials, and sendEmail builds a message and reports success as a bool.
 */
using System;
using System.Net.Mail;

namespace Base.Assets
{
    public class Email
    {
        /// <summary>
        /// Shared by every sendEmail call on this instance; it is configured only in the
        /// constructor.
        /// </summary>
        System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient();

        public Email()
        {
            client.Port = 587;
            client.Host = "mail.sender.example";
            client.EnableSsl = true;
            client.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
            client.UseDefaultCredentials = false;
            // Explicit credentials take effect because UseDefaultCredentials was turned off on the
            // line above.
            client.Credentials = new System.Net.NetworkCredential("send@sender.example", "SMTP_PASSWORD_PLACEHOLDER");
        }

        /// <summary>
        /// "fromAddress" måste vara [namn]&lt;[epost]&gt; eller enbart [epost]
        /// </summary>
        public bool sendEmail(MailAddress fromAddress, string toAddresses, string subject, string emailBody, string ccAddresses = "", string bccAddresses = "")
        {
            System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage();

            try
            {
                message.From = fromAddress;
                // MailAddressCollection.Add accepts a comma-separated list, so several recipients
                // can be passed in one string.
                message.To.Add(toAddresses);
                message.Subject = subject;
                message.Body = emailBody;

                // Empty cc or bcc strings are skipped because adding an empty string to an address
                // collection throws.
                if (ccAddresses != "")
                    message.CC.Add(ccAddresses);

                if (bccAddresses != "")
                    message.Bcc.Add(bccAddresses);

                message.BodyEncoding = System.Text.Encoding.UTF8;
                message.IsBodyHtml = true;
                // Asks the server for a delivery status notice only when delivery fails.
                message.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;

                client.Send(message);

                message.Dispose();

                return true;
            }
            catch (Exception)
            {
            }
            // Any exception, such as bad addresses or an SMTP failure, ends here and yields false.
            return false;
        }
    }
}
