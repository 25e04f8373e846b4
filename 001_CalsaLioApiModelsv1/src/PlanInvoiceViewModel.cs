/*
 * Pairs a subscription id with a plan and its primary account; the two name strings have no
 * initializer and start null.
 */
using System;

namespace CalsaLio.Api.Models.v1;

public class PlanInvoiceViewModel
{
    public Guid SubscriptionId { get; set; }
    public long PlanId { get; set; }
    public string PlanName { get; set; }
    public string PrimaryAccountName { get; set; }
    public long AccountId { get; set; }
    
}
