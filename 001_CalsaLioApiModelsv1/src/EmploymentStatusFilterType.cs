namespace CalsaLio.Api.Models.v1;

/// <summary>
/// Lookup row for an employment-status filter; Deleted hides the row instead of removing it.
/// </summary>
public class EmploymentStatusFilterType
{
    public int EmploymentStatusFilterTypeId { get; set; }
    public string Code { get; set; } = "";
    public string Name { get; set; } = "";
    public bool Deleted { get; set; }
}
