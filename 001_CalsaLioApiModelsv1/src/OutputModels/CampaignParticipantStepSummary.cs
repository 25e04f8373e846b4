/*
 * Extends the campaign participant step model with a step type id.
 */
namespace CalsaLio.Api.Models.v1.OutputModels
{
    public class CampaignParticipantStepSummary : CampaignParticipantStep
    {
        public long StepTypeId { get; set; }
    }
}
