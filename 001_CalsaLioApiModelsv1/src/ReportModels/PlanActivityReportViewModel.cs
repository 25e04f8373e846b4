namespace CalsaLio.Api.Models.v1.ReportModels;

/// <summary>
/// Report row for the activity on one plan within a date range.
/// </summary>
public class PlanActivityReportViewModel
{
    public int PlanId { get; set; }
    public string? RecordKeeperPlanId { get; set; }
    public string? Name { get; set; }
    public int ActivityCount { get; set; }
}
