/*
 * Read-only client for roles that fetches all roles, a batch by ids, or one role through GETs on
 * IHttpService.
 */
using CalsaLio.Api.Models.v1;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public class Roles : IRoles
    {

        private IHttpService _httpService;

        public Roles(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<Role>> GetAll()
        {
            return await _httpService.Get<IEnumerable<Role>>($"roles");
        }
        public async Task<IEnumerable<Role>> GetByIds(IEnumerable<long> roleIds)
        {
            // Joins the ids with commas into one segment, e.g. 2 and 5 request "roles/byIds/2,5";
            // an empty sequence leaves the path ending in "byIds/".
            var ids = String.Join(",", roleIds);
            return await _httpService.Get<IEnumerable<Role>>($"roles/byIds/{ids}");
        }
        public async Task<Role> GetById(long roleId)
        {
            return await _httpService.Get<Role>($"roles/{roleId}");
        }
    }
}
