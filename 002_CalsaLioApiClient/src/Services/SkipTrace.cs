/*
 * Client for the skiptrace routes: full lists, a paged grid, lookup by Guid and creation, each
 * passed to the injected IHttpService. The entity type is written as Models.v1.SkipTrace because
 * this class has the same simple name and would otherwise be the type meant.
 */
using CalsaLio.Api.Client;
using CalsaLio.Api.Client.Services;
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Commands;
using CalsaLio.Api.Models.v1.OutputModels;
using CalsaLio.Api.Models.v1.ParticipantModels;
using CalsaLio.Api.Models.v1.Radzen;
using System;
using System.Buffers.Text;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Threading.Tasks;


namespace CalsaLio.Api.Client.Services
{  
    public class SkipTrace : ISkipTrace
    {
        IHttpService _httpService;

        public SkipTrace(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<Models.v1.SkipTrace>> GetAll(bool? IsManual = null)
        {
            var request = "skiptrace";
            // With IsManual null no query is added, so the request carries no IsManual filter;
            // otherwise the value prints as ?IsManual=True or ?IsManual=False.
            if (IsManual != null)
            {
                request += $"?IsManual={IsManual}";
            }
            return await _httpService.Get<IEnumerable<Models.v1.SkipTrace>>(request);
        }
        public async Task<Models.v1.SkipTrace> GetById(Guid id)
        {
            return await _httpService.Get<Models.v1.SkipTrace>($"skiptrace/{id}");
        }
        public async Task<RzDataGrid<Models.v1.SkipTrace>> GetPagingItems(int pageSize = 25, int skip = 0, bool? IsManual = null)
        {
            // skip precedes pageSize in the route, the reverse of the parameter order, e.g.
            // pageSize 25 and skip 50 give skiptrace/paging/50/25.
            var request = $"skiptrace/paging/{skip}/{pageSize}";
            if (IsManual != null)
            {
                request += $"?IsManual={IsManual}";
            }
            return await _httpService.Get<RzDataGrid<Models.v1.SkipTrace>>(request);
        }
        public async Task<Models.v1.SkipTrace> Post(Models.v1.SkipTrace skipTrace)
        {
            return await _httpService.Post<Models.v1.SkipTrace>("skiptrace", skipTrace);
        }
    }
}
