/*
 * Sends create, read, update and delete calls for calsalio types through IHttpService, with
 * lookups by Guid, by plan id and a full listing.
 */
using CalsaLio.Api.Models.v1;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    /// <summary>
    /// CRUD client for calsalio types, which are keyed by Guid, unlike the numeric plan id used
    /// for lookup.
    /// </summary>
    public class CalsaLioTypes : ICalsaLioTypes
    {

        private IHttpService _httpService;

        public CalsaLioTypes(IHttpService httpService)
        {
            _httpService = httpService;
        }
        public async Task<IEnumerable<CalsaLioType>> GetAll()
        {
            return await _httpService.Get<IEnumerable<CalsaLioType>>($"CalsaLioTypes");
        }

        public async Task<CalsaLioType> Add(CalsaLioType CalsaLioType)
        {
            return await _httpService.Post<CalsaLioType>($"CalsaLioTypes", CalsaLioType);

        }
        public async Task<CalsaLioType> GetById(Guid calsaLioTypeId)
        {
            return await _httpService.Get<CalsaLioType>($"CalsaLioTypes/{calsaLioTypeId}");
        }
        public async Task<IEnumerable<CalsaLioTypeViewModel>> GetByPlanId(int PlanId)
        {
            // PlanId is an int here, and the reply is a list of CalsaLioTypeViewModel rather than
            // CalsaLioType.
            return await _httpService.Get<IEnumerable<CalsaLioTypeViewModel>>($"CalsaLioTypes/GetByPlanId/{PlanId}");
        }
        public async Task<CalsaLioType> Update(CalsaLioType calsaLioType)
        {
            // Update uses PUT on the collection route, so the type to change is identified by the
            // id inside the body, not by the path.
            return await _httpService.Put<CalsaLioType>($"CalsaLioTypes", calsaLioType);

        }

        public async Task Delete(CalsaLioType calsaLioType)
        {
            // Only the CalsaLioTypeId of the passed object is used; the call is forwarded to the
            // Guid overload so both overloads reach the same route.
            await Delete(calsaLioType.CalsaLioTypeId);
        }

        public async Task Delete(Guid CalsaLioTypeId)
        {
            // The bool in the reply is discarded, and the Task carries no result.
            await _httpService.Delete<bool>($"CalsaLioTypes/{CalsaLioTypeId}");
        }
    }
}
