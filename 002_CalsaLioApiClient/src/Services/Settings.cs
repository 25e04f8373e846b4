/*
 * Client for the Settings routes, keyed by long ids, with a further lookup by code. Each call
 * passes its route and any body to the injected IHttpService.
 */
using CalsaLio.Api.Client;
using CalsaLio.Api.Models.v1;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public class Settings : ISettings
    {
        IHttpService _httpService;
        public Settings(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<Setting>> GetAll()
        {
            return await _httpService.Get<IEnumerable<Setting>>("Settings");
        }
        public async Task<Setting> GetById(long settingId)
        {
            // Nothing is caught here, so an exception from a failed request reaches the caller.
            return await _httpService.Get<Setting>($"Settings/{settingId}");
        }

        public async Task<Setting> Add(Setting setting)
        {
            return await _httpService.Post<Setting>("Settings", setting);
        }

        public async Task<Setting> Update(Setting setting)
        {
            return await _httpService.Put<Setting>("Settings", setting);
        }

        public async Task Delete(long settingId)
        {
            await _httpService.Delete<Setting>($"Settings/{settingId}");
        }

        public async Task<Setting> GetbyCode(string Code)
        {
            // Code goes into the path unescaped, so a value containing / or ? changes the route.
            return await _httpService.Get<Setting>($"Settings/GetbyCode/{Code}");
        }
    }
}
