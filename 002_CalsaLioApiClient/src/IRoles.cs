/*
 * Read-only asynchronous access to Role records keyed by long ids: a full listing, a single role,
 * or several roles fetched together from a sequence of ids.
 */
using CalsaLio.Api.Models.v1;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public interface IRoles
    {
        Task<IEnumerable<Role>> GetAll();
        Task<IEnumerable<Role>> GetByIds(IEnumerable<long> roleIds);
        Task<Role> GetById(long roleId);
    }
}
