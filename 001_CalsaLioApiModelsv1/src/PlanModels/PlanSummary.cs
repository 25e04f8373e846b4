/*
 * Summary row for a plan, with participant and ex-employee counts and a decimal confirmation
 * percentage. Strings default to empty. CreatedOn has no default, so it stays DateTime.MinValue
 * until set.
 */
namespace CalsaLio.Api.Models.v1.PlanModels {
    public class PlanSummary {
        public long PlanId { get; set; }
        public string Name { get; set; } = string.Empty;
        public long PrimaryAccountId { get; set; }
        public string RecordKeeperPlanId { get; set; } = string.Empty;
        public long Participants { get; set; }
        public long ExEmployees { get; set; }
        public decimal ConfirmationPercent { get; set; }
        public DateTime CreatedOn { get; set; }
        public string PrimaryAccount { get; set; } = string.Empty;
        public string Website { get; set; } = string.Empty;
    }
}
