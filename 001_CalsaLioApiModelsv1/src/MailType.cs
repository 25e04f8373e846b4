/*
 * Holds one mail type with its code, name, creation time and deletion state; DeletedOn defaults to
 * 1 January 1900.
 */
namespace CalsaLio.Api.Models.v1;

public class MailType
{
    public long MailTypeId { get; set; }
    public string Code { get; set; } = "";
    public string Name { get; set; } = "";
    public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
    public bool Deleted { get; set; }
    public DateTime DeletedOn { get; set; } = new(1900, 1, 1);
}
