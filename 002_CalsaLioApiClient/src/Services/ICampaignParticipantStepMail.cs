/*
 * Asynchronous create, read, update and delete of CampaignParticipantStepMail records keyed by
 * Guid, with one lookup by campaign participant step id.
 */
using CalsaLio.Api.Models.v1;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public interface ICampaignParticipantStepMail
    {
        Task<CampaignParticipantStepMail> Add(CampaignParticipantStepMail campaignParticipantStepMail);
        Task<CampaignParticipantStepMail> Update(CampaignParticipantStepMail campaignParticipantStepMail);
        Task<CampaignParticipantStepMail> Delete(Guid Id);
        Task<IEnumerable<CampaignParticipantStepMail>> GetAll();
        Task<CampaignParticipantStepMail> GetById(Guid Id);
        /// <summary>
        /// Returns a single record per participant step, whereas the email and SMS counterparts
        /// return a collection for the same kind of id.
        /// </summary>
        Task<CampaignParticipantStepMail> GetByCampaignParticipantStepId(Guid CampaignParticipantStepId);


    }
}
