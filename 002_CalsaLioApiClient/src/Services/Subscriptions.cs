/*
 * Client for the Subscription routes: create, read, update and delete by Guid id plus lookup of
 * one subscription by plan id, each sent through the injected IHttpService.
 */
using CalsaLio.Api.Client;
using CalsaLio.Api.Client.Services;
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Subscription;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace CalsaLio.Api.Client.Services
{
    public class Subscriptions : ISubscriptions
    {
        IHttpService _httpService;

        /// <summary>
        /// The service is stored without a null check, so a null argument fails only at the first
        /// call.
        /// </summary>
        public Subscriptions(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<Subscription>> GetAll()
        {
            return await _httpService.Get<IEnumerable<Subscription>>($"Subscription");
        }

        public async Task<Subscription> GetById(Guid subscriptionId)
        {
            return await _httpService.Get<Subscription>($"Subscription/{subscriptionId}");
        }

        public async Task<Subscription> Add(Subscription subscription)
        {
            return await _httpService.Post<Subscription>("Subscription", subscription);
        }

        public async Task<Subscription> Update(Subscription subscription)
        {
            return await _httpService.Put<Subscription>("Subscription", subscription);
        }

        public async Task Delete(Guid subscriptionId)
        {
            // The Subscription type argument only selects how the response is read; the value is
            // not used.
            await _httpService.Delete<Subscription>($"Subscription/{subscriptionId}");
        }

        public async Task<Subscription> GetByPlanId(long planId)
        {
            // Returns a single Subscription, not a list, for the given plan id.
            return await _httpService.Get<Subscription>($"Subscription/GetByPlanId/{planId}");
        }
    }
}
