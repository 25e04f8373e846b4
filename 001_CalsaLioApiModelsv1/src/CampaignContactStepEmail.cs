/*
 * Tracks one email sent for a contact step, linking the step, the email record and a file. The
 * sent, delivered, clicked, opened and confirmed times each default to a fixed placeholder instead
 * of null, so an unset time can only be recognised by comparing it with that placeholder.
 * DeliveryStatus starts as an empty string.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class CampaignContactStepEmail
    {
        public Guid CampaignContactStepEmailId { get; set; }
        public Guid CampaignContactStepId { get; set; }
        public Guid EmailId { get; set; }
        public Guid FileId { get; set; }
        public DateTime SentOn { get; set; } = new DateTime(1900, 1, 1);
        public string DeliveryStatus { get; set; } = "";
        public DateTime DeliveredOn { get; set; } = new DateTime(1900, 1, 1);
        public DateTime ClickedOn { get; set; } = new DateTime(1900, 1, 1);
        public DateTime OpenedOn { get; set; } = new DateTime(1900, 1, 1);
        public bool Confirmed { get; set; }
        public DateTime ConfirmedOn { get; set; } = new DateTime(1900, 1, 1);
        public bool Completed { get; set; }
    }
}
