/*
 * Declares awaitable create, read, update and delete operations for revenue commission records
 * keyed by Guid. Update and Delete report a bool instead of returning the record.
 */
using CalsaLio.Api.Models.v1;

namespace CalsaLio.Api.Client.Services;

public interface IRevenueCommissions
{
    Task<IEnumerable<RevenueCommission>> GetAll();
    Task<RevenueCommission> GetById(Guid revenueCommissionId);
    Task<RevenueCommission> Add(RevenueCommission revenueCommission);
    Task<bool> Update(RevenueCommission revenueCommission);
    Task<bool> Delete(Guid revenueCommissionId);
}
