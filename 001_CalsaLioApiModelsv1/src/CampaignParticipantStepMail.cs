/*
 * One postal mailing for a participant step, linking the step, the participant address, the mail
 * record and a file. Sent and Completed start false, the sent, delivered and confirmed times start
 * at a fixed placeholder, and DeliveryStatus starts empty.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class CampaignParticipantStepMail
    {
        public Guid CampaignParticipantStepMailId { get; set; }
        public Guid CampaignParticipantStepId { get; set; }
        public Guid ParticipantAddressId { get; set; }
        public Guid MailId { get; set; }
        public Guid FileId { get; set; }
        public bool Sent { get; set; } = false;
        public DateTime SentOn { get; set; } = new DateTime(1900, 1, 1);
        public string DeliveryStatus { get; set; } = "";
        public DateTime DeliveredOn { get; set; } = new DateTime(1900, 1, 1);
        public bool Confirmed { get; set; }
        public DateTime ConfirmedOn { get; set; } = new DateTime(1900, 1, 1);
        public bool Completed { get; set; } = false;
    }
}
