/*
 * One row of an escalation activity report: a plan's ids, name and phone, the notice name and
 * type, employee counts and whether location service is on.
 */
namespace CalsaLio.Api.Models.v1;

public class EscalationActivityReportViewModel
{
    public int PlanId { get; set; }
    public string? RecordKeeperPlanId { get; set; }
    public string? Name { get; set; }
    public string? Phone { get; set; }
    public string? NoticeName { get; set; }
    public string? NoticeType { get; set; }
    /// <summary>
    /// Both counts are stored as given; nothing here derives one from the other.
    /// </summary>
    public int UnconfirmedEmployeeCount { get; set; }
    public int TotalEmployeeCount { get; set; }
    public bool IsLocationServiceEnabled { get; set; }
}
