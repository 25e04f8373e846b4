/*
 * One row of a missing persons report: a plan's ids and name with a person's SSN and full name.
 */
namespace CalsaLio.Api.Models.v1;

public class MissingPersonsReportViewModel
{
    public int PlanId { get; set; }
    public string? RecordKeeperPlanId { get; set; }
    public string? Name { get; set; }
    public string? SSN { get; set; }
    public string? FirstName { get; set; }
    public string? MiddleName { get; set; }
    public string? LastName { get; set; }
}
