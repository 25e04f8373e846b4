/*
 * Creates, updates, deletes and looks up campaign contact step emails through IHttpService, all
 * under the "campaigncontactstepemail" route. The two single-item lookups swallow request failures
 * and return null. The list lookups and the writes let errors from IHttpService reach the caller.
 */
using CalsaLio.Api.Models.v1;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public class CampaignContactStepEmails : ICampaignContactStepEmail
    {
        private IHttpService _httpService;
        public CampaignContactStepEmails(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<CampaignContactStepEmail> Add(CampaignContactStepEmail campaignContactStepEmail)
        {
            return await _httpService.Post<CampaignContactStepEmail>($"campaigncontactstepemail", campaignContactStepEmail);
        }

        public async Task<CampaignContactStepEmail> Update(CampaignContactStepEmail campaignContactStepEmail)
        {
            // Add posts and Update puts to the bare collection route, so Update relies on the id
            // carried in the body to choose the record.
            return await _httpService.Put<CampaignContactStepEmail>($"campaigncontactstepemail", campaignContactStepEmail);
        }

        public async Task<CampaignContactStepEmail> Delete(Guid campaignContactStepEmailId)
        {
            // The DELETE reply is deserialized as a CampaignContactStepEmail and returned.
            return await _httpService.Delete<CampaignContactStepEmail>($"campaigncontactstepemail/{campaignContactStepEmailId}");
        }

        public async Task<CampaignContactStepEmail> GetById(Guid Id)
        {
            // Stays null unless the GET succeeds; the catch writes the message to the console and
            // drops the exception, so null means either missing or failed.
            var result = default(CampaignContactStepEmail);
            try
            {
                result = await _httpService.Get<CampaignContactStepEmail>($"campaigncontactstepemail/{Id}");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return result;
        }

        public async Task<IEnumerable<CampaignContactStepEmail>> GetAll()
        {
            return await _httpService.Get<IEnumerable<CampaignContactStepEmail>>($"campaigncontactstepemail");
        }

        public async Task<CampaignContactStepEmail> GetByContactUserId(Guid CampaignContactStepId, long UserId)
        {
            var result = default(CampaignContactStepEmail);
            try
            {
                // Both keys go into the path in order, step id then user id, e.g. user 42 ends the
                // route in "/42"; failures are swallowed as in GetById.
                result = await _httpService.Get<CampaignContactStepEmail>($"campaigncontactstepemail/GetByContactUserId/{CampaignContactStepId}/{UserId}");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return result;
        }

        public async Task<IEnumerable<CampaignContactStepEmail>> GetByCampaignContactStepId(Guid CampaignContactStepId)
        {
            // Unlike the single-item lookups, this list call has no try/catch, so a failed request
            // propagates to the caller.
            return await _httpService.Get<IEnumerable<CampaignContactStepEmail>>($"campaigncontactstepemail/GetByCampaignContactStepId/{CampaignContactStepId}");
        }
    }
}
