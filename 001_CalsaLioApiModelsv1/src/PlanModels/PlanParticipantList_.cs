/*
 * Pairs a plan id with a participant id, both as Guids.
 */
namespace CalsaLio.Api.Models.v1.PlanModels {
    public class PlanParticipantList_ {
        public Guid PlanId { get; set; }
        public Guid ParticipantId { get; set; }
    }
}
