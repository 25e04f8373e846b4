/*
 * Two request shapes for creating a file, sharing the id, account, name, extension, size and
 * location fields: one carries the content as multipart form data, the other as a string.
 */
namespace CalsaLio.Api.Models.v1;

public class FileCreateCommand
{
    public Guid FileId { get; set; } = Guid.NewGuid();
    public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
    public long AccountId { get; set; }
    public string Name { get; set; } = "";
    public string Extension { get; set; } = "";
    public long Size { get; set; }
    /// <summary>
    /// Location is a long here, while File.Location is a string.
    /// </summary>
    public long Location { get; set; }
    /// <summary>
    /// Each command starts with its own empty MultipartFormDataContent, which is a disposable
    /// object.
    /// </summary>
    public MultipartFormDataContent Content { get; set; } = new();
}

public class Base64FileCreateCommand
{
    public Guid FileId { get; set; } = Guid.NewGuid();
    public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
    public long AccountId { get; set; }
    public string Name { get; set; } = "";
    public string Extension { get; set; } = "";
    public long Size { get; set; }
    public long Location { get; set; }
    public string Content { get; set; } = "";
}
