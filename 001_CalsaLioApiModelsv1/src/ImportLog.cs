/*
 * Records one file found during an import: the identifier parsed from it and its type, its
 * SharePoint path and name, and the plan, notice type and file it maps to.
 */
namespace CalsaLio.Api.Models.v1;

public class ImportLog
{
    public Guid ImportLogId { get; set; } = Guid.NewGuid();
    /// <summary>
    /// Defaults to a fresh random GUID rather than Guid.Empty, so an unassigned value cannot be
    /// spotted by comparing with Guid.Empty.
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
}
