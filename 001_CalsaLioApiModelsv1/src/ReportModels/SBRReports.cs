namespace CalsaLio.Api.Models.v1.ReportModels;

/// <summary>
/// Report row for the participants one notice reached on one plan.
/// </summary>
public class SBRReports
{
    public int PlanId { get; set; }
    public string? RecordKeeperPlanId { get; set; }
    public string? Name { get; set; }
    public string? NoticeName { get; set; }
    public int ParticipantCount { get; set; }
}
