/*
 * Ties a commission record to an optional account and an optional user; its id starts as
 * Guid.Empty.
 */
using System;

namespace CalsaLio.Api.Models.v1;

public class RevenueCommission
{
    public Guid RevenueCommissionId { get; set; } = Guid.Empty;
    public long? AccountId { get; set; }
    public long? UserId { get; set; }
    public bool Deleted { get; set; }
}
