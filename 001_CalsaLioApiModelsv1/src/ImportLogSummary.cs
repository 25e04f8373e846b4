/*
 * Widens an import log entry with the plan name and the stored file's name, size, hash, page count
 * and PDF check results, so one object carries both.
 */
namespace CalsaLio.Api.Models.v1;

public class ImportLogSummary
{
    /// <summary>
    /// These fields repeat ImportLog rather than inheriting from it, so a field added to ImportLog
    /// does not appear here until it is added by hand.
    /// </summary>
    public Guid ImportLogId { get; set; } = Guid.NewGuid();
    /// <summary>
    /// As in ImportLog, this defaults to a fresh random GUID, not Guid.Empty.
    /// </summary>
    public Guid ImportConfigurationId { get; set; } = Guid.NewGuid();
    public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
    public string ParsedIdentifier { get; set; } = "";
    public string IdentifierType { get; set; } = "";
    public string SharepointFilePath { get; set; } = "";
    public string SharepointFileName { get; set; } = "";
    public long? PlanId { get; set; }
    public long? NoticeTypeId { get; set; }
    public Guid? FileId { get; set; }
    public bool ValidationComplete { get; set; }
    public bool RemovedFromImport { get; set; }
    public bool AssignedToPlan { get; set; }
    public List<Guid> Tags { get; set; } = new List<Guid>();
    public string PlanName { get; set; } = "";
    public string FileName { get; set; } = "";
    public long Size { get; set; }
    public string Sha256Hash { get; set; } = "";
    /// <summary>
    /// The check fields keep the nullable types used in File, so null means no result was stored,
    /// which differs from false.
    /// </summary>
    public bool? IsPdfBlank { get; set; }
    public bool? AreFontsEmbedded { get; set; }
    public bool? ArePagesUniformSize { get; set; }
    public bool? ArePagesUSLetterSize { get; set; }
    public string? LobTestResult { get; set; }
    public bool? PassedLobTest { get; set; }
    public long? PageCount { get; set; }
}
