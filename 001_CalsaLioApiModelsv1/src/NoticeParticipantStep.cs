/*
 * Holds one step in a notice participant's workflow: its type, name, template, position, wait
 * time, status and progress flags, skip reason, confirmation code, error text and attempt count.
 */
namespace CalsaLio.Api.Models.v1;

public class NoticeParticipantStep
{
    public Guid NoticeParticipantStepId { get; set; } = Guid.Empty;
    public Guid NoticeParticipantId { get; set; } = Guid.Empty;
    public long StepTypeId { get; set; }
    public string StepName { get; set; } = string.Empty;
    public long TemplateId { get; set; }
    /// <summary>
    /// Order and WaitMinutes are stored as given; nothing here sorts steps or computes a start time
    /// from WaitMinutes.
    /// </summary>
    public int Order { get; set; }
    public long WaitMinutes { get; set; }
    public string Status { get; set; } = string.Empty;
    /// <summary>
    /// Both dates default to 1 January 1900 and are not tied to Started or Completed by any code
    /// here.
    /// </summary>
    public DateTime StartedOn { get; set; } = new(1900, 1, 1);
    public DateTime CompletedOn { get; set; } = new(1900, 1, 1);
    public bool Started { get; set; }
    public bool Completed { get; set; }
    public bool UseAbbreviatedContent { get; set; }
    public bool NotificationsCreated { get; set; }
    public bool SpecificContactPoint { get; set; }
    /// <summary>
    /// Defaults to Guid.Empty, so comparing with it tells whether a confirmation code was set.
    /// </summary>
    public Guid ConfirmationCodeId { get; set; } = Guid.Empty;
    public bool Skipped { get; set; }
    public string SkipReason { get; set; } = string.Empty;
    public string ErrorMsg { get; set; } = "";
    public bool IsConfirmed { get; set; }
    public int Attempts { get; set; }
    public string EmailType { get; set; } = string.Empty;

}
