namespace CalsaLio.Api.Models.v1.ReportModels;

/// <summary>
/// Report row for the address activity of one participant of a plan within a date range.
/// </summary>
public class ParticipantActivityReportViewModel
{
    public int PlanId { get; set; }
    public string? RecordKeeperPlanId { get; set; }
    public string? Name { get; set; }
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public int ActivityCount { get; set; }
}
