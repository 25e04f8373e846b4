/*
 * One row of a report on bounced notifications: activity date, plan, participant name and SSN,
 * step type, contact point, result, error details and the notification id.
 */
namespace CalsaLio.Api.Models.v1;

public class NoticesBounceBackReport
{
    public DateTime ActivityDate { get; set; }
    public long PlanId { get; set; }
    public string? RecordKeeperPlanId { get; set; }
    public string? PlanName { get; set; }
    public string? FirstName { get; set; }
    public string? MiddleName { get; set; }
    public string? LastName { get; set; }
    public string? SSN { get; set; }
    public string? StepTypeName { get; set; }
    public string? ContactPoint { get; set; }
    public string? Result { get; set; }
    /// <summary>
    /// errorMessage and errorCode keep lower-case first letters, so serializers that write names as
    /// declared emit them that way.
    /// </summary>
    public string? errorMessage { get; set; }
    public string? errorCode { get; set; }
    public Guid? NoticeParticipantNotificationId { get; set; }
}
