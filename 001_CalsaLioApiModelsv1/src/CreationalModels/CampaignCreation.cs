/*
 * Extends the campaign model with a workflow id, which defaults to zero.
 */
namespace CalsaLio.Api.Models.v1.CreationalModels
{
    public class CampaignCreation : Campaign
    {
        public long WorkflowId { get; set; }
    }
}
