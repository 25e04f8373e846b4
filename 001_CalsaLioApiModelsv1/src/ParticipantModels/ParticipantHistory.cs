/*
 * One participant's step record within a campaign, with confirm, send, delivery, click and open
 * times. These times are not nullable and each defaults to 1 January 1900. That date is what an
 * unrecorded time holds, so code cannot test these fields for null.
 */
namespace CalsaLio.Api.Models.v1.ParticipantModels {
    public class ParticipantHistory {
        public long CampaignId { get; set; }
        public string CampaignName { get; set; } = "";
        public Guid ParticipantId { get; set; }
        public Guid CampaignParticipantStepId { get; set; }
        public string StepName { get; set; } = "";
        public string StepCode { get; set; } = "";
        public bool Confirmed { get; set; }
        public DateTime ConfirmedOn { get; set; } = new DateTime(1900, 1, 1);
        public DateTime SentOn { get; set; } = new DateTime(1900, 1, 1);
        public DateTime DeliveredOn { get; set; } = new DateTime(1900, 1, 1);
        public DateTime ClickedOn { get; set; } = new DateTime(1900, 1, 1);
        public DateTime OpenedOn { get; set; } = new DateTime(1900, 1, 1);
        public Guid EntityId { get; set; }
    }
}
