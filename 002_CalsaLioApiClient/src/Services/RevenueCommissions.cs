/*
 * Client for the RevenueCommissions routes, keyed by Guid ids. Each method builds a route, passes
 * it with any body to the injected IHttpService and returns that service's answer.
 */
using CalsaLio.Api.Client;
using CalsaLio.Api.Client.Services;
using CalsaLio.Api.Models.v1;
using System;
using System.Collections.Generic;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public class RevenueCommissions : IRevenueCommissions
    {
        IHttpService _httpService;
        public RevenueCommissions(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<RevenueCommission>> GetAll()
        {
            return await _httpService.Get<IEnumerable<RevenueCommission>>("RevenueCommissions");
        }

        public async Task<RevenueCommission> GetById(Guid revenueCommissionId)
        {
            RevenueCommission result = null;
            // Any exception is caught, its message is written to the console, and null is
            // returned, so callers must test for null instead of catching.
            try
            {
                result = await _httpService.Get<RevenueCommission>($"RevenueCommissions/{revenueCommissionId}");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return result;
        }

        public async Task<RevenueCommission> Add(RevenueCommission revenueCommission)
        {
            return await _httpService.Post<RevenueCommission>("RevenueCommissions", revenueCommission);
        }

        public async Task<bool> Update(RevenueCommission revenueCommission)
        {
            // Update and Delete read a bool from the response instead of the entity.
            return await _httpService.Put<bool>("RevenueCommissions", revenueCommission);
        }

        public async Task<bool> Delete(Guid revenueCommissionId)
        {
            return await _httpService.Delete<bool>($"RevenueCommissions/{revenueCommissionId}");
        }
    }
}
