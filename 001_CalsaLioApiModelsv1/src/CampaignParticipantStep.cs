/*
 * State of one campaign step for one campaign participant. It covers the mail-merge source,
 * confirmation, sending, delivery, click and open tracking, and the Processed and Completed flags.
 * All of its times start at a fixed placeholder.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class CampaignParticipantStep
    {
        public Guid CampaignParticipantStepId { get; set; } = Guid.Empty;
        public Guid CampaignParticipantId { get; set; } = Guid.Empty;
        public Guid CampaignStepId { get; set; } = Guid.Empty;
        public Guid MailMergeFileId { get; set; } = Guid.Empty;
        public string MailMergeText { get; set; } = "";
        public bool Confirmed { get; set; }
        public DateTime ConfirmedOn { get; set; } = new DateTime(1900, 1, 1);
        public bool Sent { get; set; }
        public DateTime SentOn { get; set; } = new DateTime(1900, 1, 1);
        public int Code { get; set; }
        public string DeliveryStatus { get; set; } = string.Empty;
        public DateTime DeliveredOn { get; set; } = new DateTime(1900, 1, 1);
        public DateTime ClickedOn { get; set; } = new DateTime(1900, 1, 1);
        public DateTime OpenedOn { get; set; } = new DateTime(1900, 1, 1);
        /// <summary>
        /// Optional links to the email, SMS, mail or call record used for this step, each starting
        /// null. Nothing in this class limits how many of them may be set at once.
        /// </summary>
        public Guid? EmailId { get; set; }
        public Guid? SmsId { get; set; }
        public Guid? MailId { get; set; }
        public Guid? CallId { get; set; }
        public bool Processed { get; set; }
        public bool Completed { get; set; }
    }
}
