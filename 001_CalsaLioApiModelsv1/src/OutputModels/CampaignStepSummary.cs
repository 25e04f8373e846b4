/*
 * Extends a campaign step with a participant count, confirmed and unconfirmed counts, and a step
 * type name; BeginDate defaults to 1 January 1900.
 */
namespace CalsaLio.Api.Models.v1.OutputModels
{
    public class CampaignStepSummary : CampaignStep
    {
        public long ParticipantCount { get; set; }
        public int Confirmed { get; set; }
        public int Unconfirmed { get; set; }
        public string StepType { get; set; } = string.Empty;
        public DateTime BeginDate { get; set; } = new DateTime(1900, 1, 1);
    }
}
