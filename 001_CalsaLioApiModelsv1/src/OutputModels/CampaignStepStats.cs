namespace CalsaLio.Api.Models.v1.OutputModels
{
    /// <summary>
    /// Grid row for one participant of a campaign step and how far that step has gone for them.
    /// </summary>
    public class CampaignStepStats
    {
        public Guid CampaignParticipantStepId { get; set; }
        public Guid ParticipantId { get; set; }
        public string FirstName { get; set; } = string.Empty;
        public string LastName { get; set; } = string.Empty;
        public bool Sent { get; set; }
        public bool Confirmed { get; set; }
        public bool Completed { get; set; }
    }
}
