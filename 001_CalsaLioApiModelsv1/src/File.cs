/*
 * Describes a stored file: its id, owning account, name, URL, extension, blob container and
 * location, size, uploader, SHA-256 hash and the results of several PDF checks.
 */
namespace CalsaLio.Api.Models.v1;

public class File
{
    public Guid FileId { get; set; } = Guid.NewGuid();
    public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
    public long AccountId { get; set; }
    public string Name { get; set; } = "";
    public string Url { get; set; } = "";
    public string Extension { get; set; } = "";
    public string BlobContainer { get; set; } = "";
    public string Location { get; set; } = "";
    public long Size { get; set; }
    /// <summary>
    /// Defaults to the moment the object is built, the same as CreatedOn.
    /// </summary>
    public DateTime DeleteOn { get; set; } = DateTime.UtcNow;
    public long UploadedBy { get; set; }
    public bool Deleted { get; set; }
    public string Sha256Hash { get; set; } = "";
    /// <summary>
    /// These check results are nullable, so a record can hold no result at all, which differs from
    /// false.
    /// </summary>
    public bool? IsPdfBlank { get; set; }
    public bool? AreFontsEmbedded { get; set; }
    public bool? ArePagesUniformSize { get; set; }
    public bool? ArePagesUSLetterSize { get; set; }
    public long? PageCount { get; set; }
    public string? LobTestResult { get; set; }
    public bool? PassedLobTest { get; set; }
}
