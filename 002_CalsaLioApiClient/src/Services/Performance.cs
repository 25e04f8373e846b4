using System;
using System.Threading.Tasks;
using CalsaLio.Api.Models.v1;
using System.Net.Http.Json;
using System.Text.Json;
using CalsaLio.Api.Models.v1.OutputModels;

namespace CalsaLio.Api.Client.Services
{
    /// <summary>
    /// Reads summary performance figures through the shared HTTP service.
    /// </summary>
    public class Performance : IPerformance
    {
        private IHttpService _httpService { get; set; }
        public Performance(IHttpService httpService)
        {
            _httpService = httpService;
        }

        /// <summary>
        /// The number of days goes straight into the path, so the server decides how zero or a
        /// negative value is treated.
        /// </summary>
        public async Task<PerformanceSummary> GetPerformanceSummaryForLastDays(int numberOfDays)
        {
            return await _httpService.Get<PerformanceSummary>($"performance/{numberOfDays}");
        }
    }
}
