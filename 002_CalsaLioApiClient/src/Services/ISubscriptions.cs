/*
 * Asynchronous contract for Subscription records keyed by Guid, plus a lookup that returns a
 * single Subscription for a long plan id.
 */
using CalsaLio.Api.Models.v1.Subscription;

namespace CalsaLio.Api.Client.Services;

public interface ISubscriptions
{
  Task<IEnumerable<Subscription>> GetAll();
  Task<Subscription> GetById(Guid subscriptionId);
  Task<Subscription> Add(Subscription subscription);
  Task<Subscription> Update(Subscription subscription);
  Task Delete(Guid subscriptionId);
  Task<Subscription> GetByPlanId(long planId);
}
