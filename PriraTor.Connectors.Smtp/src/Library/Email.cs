/*
 * Carries a message's sender details, recipient lists, subject, body and attachment paths as
 * settable properties with no initializers or validation.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.Smtp.Library
{
    internal class Email
    {
        public string SenderName { get; set; }
        public string ReplyTo { get; set; }
        public bool ReturnReceipt { get; set; }

        /// <summary>
        /// Each recipient list, like AttachmentPaths, stays null until assigned.
        /// </summary>
        public IEnumerable<string> ToAddresses { get; set; }
        public IEnumerable<string> CcAddresses { get; set; }
        public IEnumerable<string> BccAddresses { get; set; }

        public string SubjectText { get; set; }
        public bool SendBodyAsHtml { get; set; }
        public string BodyText { get; set; }

        public IEnumerable<string> AttachmentPaths { get; set; }
    }
}
