/*
 * Wraps the CampaignParticipantStepMail API resource in async calls. Each method builds a route
 * under "CampaignParticipantStepMail" and passes it to the injected IHttpService, sending the
 * entity as the body for writes, then returns the deserialized result. Add and Update share the
 * collection route and differ only in using POST or PUT. Delete and the lookups put the Guid in
 * the path.
 */
using System;
using System.Collections.Generic;
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.ParticipantModels;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public class CampaignParticipantStepMails : ICampaignParticipantStepMail
    {
        private IHttpService _httpService;

        public CampaignParticipantStepMails(IHttpService httpService)
        {
            _httpService = httpService;
        }
         public async Task<CampaignParticipantStepMail> Add(CampaignParticipantStepMail campaignParticipantStepMail)
        {
            return await _httpService.Post<CampaignParticipantStepMail>("CampaignParticipantStepMail", campaignParticipantStepMail);
        }

        public async Task<CampaignParticipantStepMail> Update(CampaignParticipantStepMail campaignParticipantStepMail)
        {
            return await _httpService.Put<CampaignParticipantStepMail>("CampaignParticipantStepMail", campaignParticipantStepMail);
        }

        public async Task<CampaignParticipantStepMail> Delete(Guid Id)
        {
           return await _httpService.Delete<CampaignParticipantStepMail>($"CampaignParticipantStepMail/{Id}");
        }

        public async Task<CampaignParticipantStepMail> GetById(Guid Id)
        {
            return await _httpService.Get<CampaignParticipantStepMail>($"CampaignParticipantStepMail/{Id}");
        }

        public async Task<IEnumerable<CampaignParticipantStepMail>> GetAll()
        {
            return await _httpService.Get<IEnumerable<CampaignParticipantStepMail>>("CampaignParticipantStepMail");
        }
        /// <summary>
        /// Unlike the SMS service, which returns a collection for the matching lookup, this route
        /// is deserialized as a single mail record for the participant step.
        /// </summary>
        public async Task<CampaignParticipantStepMail> GetByCampaignParticipantStepId(Guid CampaignParticipantStepId)
        {
             return await _httpService.Get<CampaignParticipantStepMail>($"CampaignParticipantStepMail/GetByCampaignParticipantStepId/{CampaignParticipantStepId}");
        }
 


    }
}
