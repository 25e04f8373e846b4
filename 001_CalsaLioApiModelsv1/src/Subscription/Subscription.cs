/*
 * Subscription record in which the account and plan ids are nullable, so either may be absent.
 */
namespace CalsaLio.Api.Models.v1.Subscription {
    public class Subscription {
        public Guid SubscriptionId { get; set; }
        public long? AccountId { get; set; }
        public long? PlanId { get; set; }
        public DateTime CreatedOn { get; set; }
    }
}
