/*
 * Describes one notice sent for a plan: its content and abbreviated files, notice type, workflows,
 * approval, delivery and inheritance settings, lifecycle flags and dates. Status folds the
 * lifecycle flags into one NoticeStatus value by a fixed priority, and StatusName turns that value
 * into display text. Both are read-only and computed on each read, so they follow the stored flags
 * and cannot be set directly. Dates that are not creation times default to 1 January 1900.
 */
namespace CalsaLio.Api.Models.v1;

public class Notice
{
    public Guid NoticeId { get; set; } = Guid.NewGuid();
    public long PlanId { get; set; }
    public Guid ContentFileId { get; set; } = Guid.Empty;
    public long NoticeTypeId { get; set; }
    public long? WorkflowId { get; set; }
    public long? EscalationWorkflowId { get; set; }
    public Guid? AbbreviatedFileId { get; set; }
    public bool Approved { get; set; }
    /// <summary>
    /// ApprovedBy is a long that stays 0 until set, and is stored separately from Approved.
    /// </summary>
    public long ApprovedBy { get; set; }
    public bool VideoSetting { get; set; }
    /// <summary>
    /// Shares its name with the NoticeType field; nothing here copies one into the other.
    /// </summary>
    public int NoticeAllowAddParticipantDayDuration { get; set; }
    public string Description { get; set; } = "";
    public string Summary { get; set; } = "";
    public bool IsOpen { get; set; }
    public bool Completed { get; set; }
    public bool Running { get; set; }
    public bool Paused { get; set; }
    public bool Stopped { get; set; }
    public bool Archived { get; set; }
    public Guid? FileAccessKeyId { get; set; }
    public bool Deleted { get; set; }
    public bool StandardPhaseCompleted { get; set; }
    public bool EscalationPhaseCompleted { get; set; }
    public bool IsEDelivery { get; set; }
    public bool IsTest { get; set; }
    public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
    public DateTime NoticeDate { get; set; } = new(1900, 1, 1);

    public DateTime ApprovedOn { get; set; } = new(1900, 1, 1);
    public string NoticeFromEmail { get; set; } = string.Empty;
    public string NoticeFromEmailName { get; set; } = string.Empty;
    /// <summary>
    /// The four Inherit flags default to true; nothing in this class reads them.
    /// </summary>
    public bool InheritWorkflows { get; set; } = true;
    public bool InheritVideoSettings { get; set; } = true;
    public bool InheritEmailSettings { get; set; } = true;
    public bool InheritDurationSettings { get; set; } = true;
    public DateTime CompletedOn { get; set; } = new(1900, 1, 1);
    public DateTime DeletedOn { get; set; } = new(1900, 1, 1);

    /// <summary>
    /// Checks run in a fixed order and the first match wins: an unapproved notice is NotApproved
    /// whatever else is set, and Running beats Paused, Stopped, Completed and Archived. For
    /// example, Approved, Paused and Completed all true gives Paused; Approved true with every
    /// other flag false gives Approved.
    /// </summary>
    public NoticeStatus Status
    {
        get
        {
            if (!Approved) { return NoticeStatus.NotApproved; }

            if (Running) { return NoticeStatus.Running; }

            if (Paused) { return NoticeStatus.Paused; }

            if (Stopped) { return NoticeStatus.Stopped; }

            if (Completed) { return NoticeStatus.Completed; }

            if (Archived) { return NoticeStatus.Archived; }

            return NoticeStatus.Approved;
        }
    }

    /// <summary>
    /// Reads Status afresh for each comparison and maps it to text; Completed becomes "Complete",
    /// not "Completed", and Approved is the final fallthrough.
    /// </summary>
    public string StatusName
    {
        get
        {
            if (Status == NoticeStatus.NotApproved)
            {
                return "Not Approved";
            }

            if (Status == NoticeStatus.Running)
            {
                return "Running";
            }

            if (Status == NoticeStatus.Paused)
            {
                return "Paused";
            }

            if (Status == NoticeStatus.Stopped)
            {
                return "Stopped";
            }

            if (Status == NoticeStatus.Completed)
            {
                return "Complete";
            }

            if (Status == NoticeStatus.Archived)
            {
                return "Archived";
            }

            return "Approved";
        }
    }

    /// <summary>
    /// Starts as an empty list but is nullable, so readers must allow for null.
    /// </summary>
    public IEnumerable<Guid>? Tags { get; set; } = new List<Guid>();

    /// <summary>
    /// Both phase dates default to 1 January 1900 and are not tied to StandardPhaseCompleted or
    /// EscalationPhaseCompleted by any code here.
    /// </summary>
    public DateTime StandardPhaseCompletedOn { get; set; } = new(1900, 1, 1);
    public DateTime EscalationPhaseCompletedOn { get; set; } = new(1900, 1, 1);
}
