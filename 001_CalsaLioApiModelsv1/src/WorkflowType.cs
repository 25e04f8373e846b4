namespace CalsaLio.Api.Models.v1;

/// <summary>
/// Lookup row for a workflow kind; Deleted hides the row instead of removing it.
/// </summary>
public class WorkflowType
{
    public long WorkflowTypeId { get; set; }
    public string Code { get; set; } = "";
    public string Name { get; set; } = "";
    public bool Deleted { get; set; }
}
