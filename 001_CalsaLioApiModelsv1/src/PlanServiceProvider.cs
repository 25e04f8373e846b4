/*
 * Links a plan to an account under a provider role, with an optional user; the id starts as
 * Guid.Empty.
 */
using System;

namespace CalsaLio.Api.Models.v1;

public class PlanServiceProvider
{
    public Guid PlanServiceProviderId { get; set; } = Guid.Empty;
    public long PlanId { get; set; }
    public long AccountId { get; set; }
    public long? UserId { get; set; }
    public long ServiceProviderRoleId { get; set; }
    public bool Deleted { get; set; }
}
