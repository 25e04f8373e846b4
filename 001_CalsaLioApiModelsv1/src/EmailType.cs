namespace CalsaLio.Api.Models.v1;

/// <summary>
/// Lookup row for an e-mail type; Deleted hides the row instead of removing it.
/// </summary>
public class EmailType
{
    public int EmailTypeId { get; set; }
    public string Code { get; set; } = "";
    public string Name { get; set; } = "";
    public bool Deleted { get; set; }
}
