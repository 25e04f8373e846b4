/*
 * Read-only client for service provider roles that looks a role up by numeric id or by code, or
 * lists all roles, through GETs on IHttpService.
 */
using CalsaLio.Api.Models.v1;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public class ServiceProviderRoles : IServiceProviderRoles
    {

        private IHttpService _httpService;

        public ServiceProviderRoles(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<ServiceProviderRole>> GetAll()
        {
            return await _httpService.Get<IEnumerable<ServiceProviderRole>>($"ServiceProviderRoles");
        }
        public async Task<ServiceProviderRole> GetById(long roleId)
        {
            return await _httpService.Get<ServiceProviderRole>($"ServiceProviderRoles/{roleId}");
        }

        public async Task<ServiceProviderRole> GetByCode(string code)
        {
            // The code string becomes the last path segment as given, e.g. code "ABC" requests
            // "ServiceProviderRoles/code/ABC".
            return await _httpService.Get<ServiceProviderRole>($"ServiceProviderRoles/code/{code}");
        }
    }
}
