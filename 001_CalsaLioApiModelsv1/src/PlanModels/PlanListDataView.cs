/*
 * Extends the plan list model with a total participant count.
 */
namespace CalsaLio.Api.Models.v1.PlanModels {
    public class PlanListDataView : PlanList {
        public int TotalParticipants { get; set; }
    }
}
