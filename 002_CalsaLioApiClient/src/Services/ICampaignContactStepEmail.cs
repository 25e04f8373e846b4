/*
 * Asynchronous create, read, update and delete of CampaignContactStepEmail records keyed by Guid.
 * Two queries are scoped to a campaign contact step: one returns all of its emails, and the other
 * returns a single email for a long user id.
 */
using CalsaLio.Api.Models.v1;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public interface ICampaignContactStepEmail
    {
        Task<CampaignContactStepEmail> Add(CampaignContactStepEmail campaignContactStepEmail);
        Task<CampaignContactStepEmail> Update(CampaignContactStepEmail campaignContactStepEmail);
        /// <summary>
        /// Delete takes only the id and returns a CampaignContactStepEmail, not a bare Task.
        /// </summary>
        Task<CampaignContactStepEmail> Delete(Guid campaignContactStepEmailId);
        Task<IEnumerable<CampaignContactStepEmail>> GetAll();
        Task<CampaignContactStepEmail> GetById(Guid Id);
        Task<CampaignContactStepEmail> GetByContactUserId(Guid CampaignContactStepId, long UserlId);
        Task<IEnumerable<CampaignContactStepEmail>> GetByCampaignContactStepId(Guid CampaignContactStepId);
    }
}
