namespace CalsaLio.Api.Models.v1;

/// <summary>
/// Lookup row for a service provider role, found by Code; Deleted hides the row instead of
/// removing it.
/// </summary>
public class ServiceProviderRole
{
    public long ServiceProviderRoleId { get; set; }
    public string Code { get; set; } = "";
    public string Name { get; set; } = "";
    public bool Deleted { get; set; }
}
