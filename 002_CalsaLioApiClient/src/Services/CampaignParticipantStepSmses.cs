/*
 * Client for the campaignParticipantStepSms API resource, delegating every call to the injected
 * IHttpService with routes under that prefix. The two single-record lookups catch any exception,
 * write its message to the console and return null, so callers must test the result for null. The
 * other methods let failures from the HTTP service reach the caller. Writes send the entity as the
 * request body.
 */
using System;
using System.Collections.Generic;
using CalsaLio.Api.Models.v1;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public class CampaignParticipantStepSmses : ICampaignParticipantStepSms
    {
        private IHttpService _httpService;

        public CampaignParticipantStepSmses(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<CampaignParticipantStepSms> Add(CampaignParticipantStepSms campaignParticipantStepSms)
        {
            return await _httpService.Post<CampaignParticipantStepSms>("campaignParticipantStepSms", campaignParticipantStepSms);
        }
        public async Task<CampaignParticipantStepSms> Update(CampaignParticipantStepSms campaignParticipantStepSms)
        {
            return await _httpService.Put<CampaignParticipantStepSms>("campaignParticipantStepSms", campaignParticipantStepSms);
        }
        public async Task<CampaignParticipantStepSms> Delete(Guid campaignParticipantStepSmsId)
        {
           return await _httpService.Delete<CampaignParticipantStepSms>($"campaignParticipantStepSms/{campaignParticipantStepSmsId}");
        }
        public async Task<CampaignParticipantStepSms> GetById(Guid Id)
        {
            // Starts as null so that a failed request returns null rather than an exception.
            CampaignParticipantStepSms result = null;
            try
            {
                result = await _httpService.Get<CampaignParticipantStepSms>($"campaignParticipantStepSms/{Id}");
            }
           catch(Exception e)
           {
            Console.WriteLine(e.Message);
           }
            return result;
        }

        /// <summary>
        /// Both Guids become consecutive path segments, step id first and phone id second; swapping
        /// the arguments queries a different pair, and nothing here detects it.
        /// </summary>
        public async Task<CampaignParticipantStepSms> GetByParticipantPhoneId(Guid CampaignParticipantStepId, Guid ParticipantPhoneId)
        {
            CampaignParticipantStepSms result = null;
            try
            {
                result = await _httpService.Get<CampaignParticipantStepSms>($"campaignParticipantStepSms/GetByParticipantPhoneId/{CampaignParticipantStepId}/{ParticipantPhoneId}");
            }
           catch(Exception e)
           {
            Console.WriteLine(e.Message);
           }
            return result;
        }
        public async Task<IEnumerable<CampaignParticipantStepSms>> GetAll()
        {
            return await _httpService.Get<IEnumerable<CampaignParticipantStepSms>>("campaignParticipantStepSms");
        }
        /// <summary>
        /// Returns every SMS record for one participant step, where the mail service's route of the
        /// same name returns a single record.
        /// </summary>
        public async Task<IEnumerable<CampaignParticipantStepSms>> GetByCampaignParticipantStepId(Guid CampaignParticipantStepId)
        {
           return await _httpService.Get<IEnumerable<CampaignParticipantStepSms>>($"campaignParticipantStepSms/GetByCampaignParticipantStepId/{CampaignParticipantStepId}");

        }


    }
}
