/*
 * Describes one import job: its type, optional notice type, name, SharePoint folder, status text,
 * file-naming convention and tags, plus flags for approvals, downloads, validation, completion,
 * abandonment and deletion.
 */
namespace CalsaLio.Api.Models.v1;

public class ImportConfiguration
{
    public Guid ImportConfigurationId { get; set; } = Guid.NewGuid();
    public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
    public long CreatedBy { get; set; }
    public long ImportTypeId { get; set; }
    public long? NoticeTypeId { get; set; }
    public string Name { get; set; } = string.Empty;
    public string SharepointFolder { get; set; } = string.Empty;
    public string Status { get; set; } = string.Empty;
    /// <summary>
    /// Nullable, unlike the other progress flags, so it can hold an unset state besides true and
    /// false.
    /// </summary>
    public bool? CensusFilesAreComplete { get; set; }
    public bool FilesApproved { get; set; }
    public bool PlanMapApproved { get; set; }
    public bool DownloadsComplete { get; set; }
    public bool ValidationComplete { get; set; }
    public bool ImportComplete { get; set; }
    public bool Abandoned { get; set; }
    public bool Deleted { get; set; }
    /// <summary>
    /// Starts as an empty list but is nullable, so readers must allow for null.
    /// </summary>
    public IEnumerable<Guid>? Tags { get; set; } = new List<Guid>();
    public string FileNameConvention { get; set; } = string.Empty;
}
