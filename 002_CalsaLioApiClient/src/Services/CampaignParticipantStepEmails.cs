/*
 * Creates, updates, deletes and looks up campaign participant step emails through IHttpService
 * under the "campaignparticipantstepemail" route. GetById and GetByParticipantEmailId catch every
 * exception, print its message and return null. The other calls pass failures straight to the
 * caller.
 */
using CalsaLio.Api.Models.v1;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public class CampaignParticipantStepEmails : ICampaignParticipantStepEmail
    {
        private IHttpService _httpService;
        public CampaignParticipantStepEmails(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<CampaignParticipantStepEmail> Add(CampaignParticipantStepEmail campaignParticipantStepEmail)
        {
            return await _httpService.Post<CampaignParticipantStepEmail>($"campaignparticipantstepemail", campaignParticipantStepEmail);
        }

        public async Task<CampaignParticipantStepEmail> Update(CampaignParticipantStepEmail campaignParticipantStepEmail)
        {
            // Update puts to the bare collection route, the same one Add posts to, so the record
            // is chosen by the id inside the body.
            return await _httpService.Put<CampaignParticipantStepEmail>($"campaignparticipantstepemail", campaignParticipantStepEmail);
        }

        public async Task<CampaignParticipantStepEmail> Delete(Guid campaignParticipantStepEmailId)
        {
            // The reply to the DELETE is deserialized as a CampaignParticipantStepEmail and
            // returned.
            return await _httpService.Delete<CampaignParticipantStepEmail>($"campaignparticipantstepemail/{campaignParticipantStepEmailId}");
        }

        public async Task<CampaignParticipantStepEmail> GetById(Guid Id)
        {
            // Stays null unless the GET succeeds, because the catch only logs to the console; a
            // null result therefore means either not found or failed.
            var result = default(CampaignParticipantStepEmail);
            try
            {
                result = await _httpService.Get<CampaignParticipantStepEmail>($"campaignparticipantstepemail/{Id}");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return result;
        }

        public async Task<IEnumerable<CampaignParticipantStepEmail>> GetAll()
        {
            return await _httpService.Get<IEnumerable<CampaignParticipantStepEmail>>($"campaignparticipantstepemail");
        }

        public async Task<CampaignParticipantStepEmail> GetByParticipantEmailId(Guid CampaignParticipantStepId, Guid ParticipantEmailId)
        {
            var result = default(CampaignParticipantStepEmail);
            try
            {
                // Both Guids go into the path in order, step id first and participant email id
                // second; swapping the arguments targets a different record.
                result = await _httpService.Get<CampaignParticipantStepEmail>($"campaignparticipantstepemail/GetByParticipantEmailId/{CampaignParticipantStepId}/{ParticipantEmailId}");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return result;
        }

        public async Task<IEnumerable<CampaignParticipantStepEmail>> GetByCampaignParticipantStepId(Guid CampaignParticipantStepId)
        {
            // This list lookup has no try/catch, so a failed request propagates instead of
            // becoming null.
            return await _httpService.Get<IEnumerable<CampaignParticipantStepEmail>>($"campaignparticipantstepemail/GetByCampaignParticipantStepId/{CampaignParticipantStepId}");
        }
    }
}
