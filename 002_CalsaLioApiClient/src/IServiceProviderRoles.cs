/*
 * Read-only asynchronous access to ServiceProviderRole records: a full listing, a lookup by long
 * id, or a lookup by string code.
 */
using CalsaLio.Api.Models.v1;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public interface IServiceProviderRoles
    {
        Task<IEnumerable<ServiceProviderRole>> GetAll();
        Task<ServiceProviderRole> GetById(long roleId);

        Task<ServiceProviderRole> GetByCode(string code);
    }
}
