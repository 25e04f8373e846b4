/*
 * Links one participant to one notice with its status, error text, attempt count, workflow step
 * flag and the address to use.
 */
namespace CalsaLio.Api.Models.v1;

public class NoticeParticipant
{
    public Guid NoticeParticipantId { get; set; } = Guid.Empty;
    public Guid NoticeId { get; set; } = Guid.Empty;
    public Guid ParticipantId { get; set; } = Guid.Empty;
    public string ErrorMsg { get; set; } = "";
    public string Status { get; set; } = "";
    /// <summary>
    /// Defaults to true, while ParticipantAddressId is nullable and may stay empty alongside it.
    /// </summary>
    public bool IsUsingBestAddress { get; set; } = true;
    public bool WorkflowStepsCreated { get; set; }
    public int Attempts { get; set; }

    public Guid? ParticipantAddressId { get; set; }
}
