/*
 * One email sent for a participant step. It links the step, the participant's email entry, the
 * email record and a file. Sending, delivery, clicks, opens and confirmation are tracked through
 * flags, a status string and times. Every time defaults to a fixed placeholder rather than null
 * and is stored independently of its matching flag.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class CampaignParticipantStepEmail
    {
        public Guid CampaignParticipantStepEmailId { get; set; }
        public Guid CampaignParticipantStepId { get; set; }
        public Guid ParticipantEmailId { get; set; }
        public Guid EmailId { get; set; }
        public Guid FileId { get; set; }
        public bool Sent { get; set; }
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
