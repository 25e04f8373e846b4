/*
 * One text message for a participant step, linking the step, the participant phone and the SMS
 * record. It keeps its own copy of the message Text. Sending, delivery and confirmation are
 * tracked through flags, a status string and times that start at a fixed placeholder.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class CampaignParticipantStepSms
    {
        public Guid CampaignParticipantStepSmsId { get; set; }
        public Guid CampaignParticipantStepId { get; set; }
        public Guid ParticipantPhoneId { get; set; }
        public Guid SmsId { get; set; }
        public bool Sent { get; set; }
        public DateTime SentOn { get; set; } = new DateTime(1900, 1, 1);
        public string DeliveryStatus { get; set; } = "";
        public DateTime DeliveredOn { get; set; } = new DateTime(1900, 1, 1);
        public string Text { get; set; } = "";
        public bool Confirmed { get; set; }
        public DateTime ConfirmedOn { get; set; } = new DateTime(1900, 1, 1);
        public bool Completed { get; set; }
    }
}
