/*
 * Extends the campaign model with plan, account and step names, participant totals, two content
 * file ids and a participant id list. The file ids default to Guid.Empty and the list starts
 * empty, so none of them is null.
 */
namespace CalsaLio.Api.Models.v1.OutputModels
{
    public class CampaignSummary : Campaign
    {
        public string PlanName { get; set; } = string.Empty;
        public string AccountName { get; set; } = string.Empty;
        public string Step { get; set; } = string.Empty;
        public int ParticipantsNumber { get; set; }
        public int ConfirmedParticipants { get; set; }
        public int UnconfirmedParticipants { get; set; }
        public Guid ContentFileId { get; set; } = Guid.Empty;
        public Guid AbbreviatedContentFileId { get; set; } = Guid.Empty;
        public List<Guid> ParticipantIds { get; set; } = new List<Guid>();
    }
}
