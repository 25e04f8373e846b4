/*
 * Fetches error logs and a performance summary from the API's performance routes through the
 * injected IHttpService, one GET per method. Each method puts the day count in the path. The
 * per-component methods add a fixed component segment, while the all-components method and the
 * summary leave it out.
 */
using System;
using System.Threading.Tasks;
using CalsaLio.Api.Models.v1;
using System.Net.Http.Json;
using System.Text.Json;
using CalsaLio.Api.Models.v1.OutputModels;

namespace CalsaLio.Api.Client.Services
{
    public class Performance : IPerformance
    {
        private IHttpService _httpService { get; set; }
        public Performance(IHttpService httpService)
        {
            _httpService = httpService;
        }

        /// <summary>
        /// Leaves out the component segment, so this route covers every component at once; the
        /// methods below narrow it to one component by name.
        /// </summary>
        public async Task<IEnumerable<ErrorLog>> GetAllComponentsErrorsForLastDays(int numberOfDays)
        {
            return await _httpService.Get<IEnumerable<ErrorLog>>($"performance/errors/{numberOfDays}");
        }

        public async Task<IEnumerable<ErrorLog>> GetApiErrorsForLastDays(int numberOfDays)
        {
            return await _httpService.Get<IEnumerable<ErrorLog>>($"performance/errors/Api/{numberOfDays}");
        }

        public async Task<IEnumerable<ErrorLog>> GetWasmErrorsForLastDays(int numberOfDays)
        {
            return await _httpService.Get<IEnumerable<ErrorLog>>($"performance/errors/Wasm/{numberOfDays}");
        }

        public async Task<IEnumerable<ErrorLog>> GetCampaignManagerErrorsForLastDays(int numberOfDays)
        {
            return await _httpService.Get<IEnumerable<ErrorLog>>($"performance/errors/CampaignManager/{numberOfDays}");
        }

        public async Task<IEnumerable<ErrorLog>> GetEmailSenderErrorsForLastDays(int numberOfDays)
        {
            return await _httpService.Get<IEnumerable<ErrorLog>>($"performance/errors/EmailSender/{numberOfDays}");
        }

        public async Task<IEnumerable<ErrorLog>> GetMailSenderErrorsForLastDays(int numberOfDays)
        {
            return await _httpService.Get<IEnumerable<ErrorLog>>($"performance/errors/MailSender/{numberOfDays}");
        }

        public async Task<IEnumerable<ErrorLog>> GetSmsSenderErrorsForLastDays(int numberOfDays)
        {
            return await _httpService.Get<IEnumerable<ErrorLog>>($"performance/errors/SmsSender/{numberOfDays}");
        }

        public async Task<IEnumerable<ErrorLog>> GetSkipTraceErrorsForLastDays(int numberOfDays)
        {
            return await _httpService.Get<IEnumerable<ErrorLog>>($"performance/errors/SkipTrace/{numberOfDays}");
        }

        /// <summary>
        /// The summary route has no errors segment, so the day count follows the performance root
        /// directly.
        /// </summary>
        public async Task<PerformanceSummary> GetPerformanceSummaryForLastDays(int numberOfDays)
        {
            return await _httpService.Get<PerformanceSummary>($"performance/{numberOfDays}");
        }
    }
}
