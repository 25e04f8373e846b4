/*
 * Extends Participant with the plan id, the notice fields for one notice participant, a
 * confirmation flag and its steps, which start as an empty list.
 */
namespace CalsaLio.Api.Models.v1;

public class NoticeParticipantList : Participant
{
    public long PlanId { get; set; }

    public Guid NoticeId { get; set; }
    public Guid NoticeParticipantId { get; set; }

    public string Description { get; set; } = string.Empty;
    public string Summary { get; set; } = string.Empty;
    public bool Approved { get; set; }

    public bool IsOpen { get; set; }
    /// <summary>
    /// ApprovedBy is a string here, while Notice.ApprovedBy is a long.
    /// </summary>
    public string ApprovedBy { get; set; } = string.Empty;
    public bool IsConfirmed { get; set; }
    public List<NoticeParticipantStep> NoticeParticipantSteps { get; set; } = new();

}
