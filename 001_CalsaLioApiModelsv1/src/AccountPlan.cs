/*
 * Link row joining an account to a plan by their ids, with a creation time and a soft-delete flag.
 * No property here has an initializer.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class AccountPlan
    {
        public Guid AccountPlanId { get; set; }
        public long AccountId { get; set; }
        public long PlanId { get; set; }
        public DateTime CreatedOn { get; set; }
        public bool Deleted { get; set; }
    }
}
