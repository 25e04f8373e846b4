/*
 * Describes one file access key with its type, reason, expiry settings and deletion state.
 */
namespace CalsaLio.Api.Models.v1;

public class FileAccessKey
{
    public Guid FileAccessKeyId { get; set; } = Guid.NewGuid();
    public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
    public string Type { get; set; } = "";
    public string Reason { get; set; } = "";
    public bool Expires { get; set; }
    /// <summary>
    /// Defaults to 1 January 1900, while CreatedOn takes the current UTC time.
    /// </summary>
    public DateTime ExpiresOn { get; set; } = new(1900, 1, 1);
    /// <summary>
    /// Expired is a stored flag; nothing here sets it from Expires or ExpiresOn.
    /// </summary>
    public bool Expired { get; set; }
    public bool Deleted { get; set; }
    public DateTime DeletedOn { get; set; } = new(1900, 1, 1);
}
