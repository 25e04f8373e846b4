/*
 * Read-only asynchronous contract that lists Timezone records or fetches one by its long id.
 */
using CalsaLio.Api.Models.v1;

namespace CalsaLio.Api.Client.Services;

public interface ITimezones
{
  Task<IEnumerable<Timezone>> GetAll();
  Task<Timezone> GetById(long timezoneId);
}
