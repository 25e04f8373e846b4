/*
 * Read-only client for timezones: both methods build a route under "timezones" and return what the
 * injected IHttpService yields for a GET.
 */
using CalsaLio.Api.Models.v1;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public class Timezones : ITimezones
    {
        private IHttpService _httpService;

        public Timezones(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<Timezone>> GetAll()
        {
            return await _httpService.Get<IEnumerable<Timezone>>($"timezones");
        }

        public async Task<Timezone> GetById(long timezoneId)
        {
            // For example, id 12 gives "timezones/12".
            return await _httpService.Get<Timezone>($"timezones/{timezoneId}");
        }
    }
}
