/*
 * Asynchronous create, read, update and delete of CampaignParticipantStepSms records keyed by
 * Guid. The step-scoped queries return every SMS of a campaign participant step, or the one SMS
 * tied to a given participant phone Guid within that step.
 */
using CalsaLio.Api.Models.v1;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public interface ICampaignParticipantStepSms
    {
        Task<CampaignParticipantStepSms> Add(CampaignParticipantStepSms campaignParticipantStepSms);
        Task<CampaignParticipantStepSms> Update(CampaignParticipantStepSms campaignParticipantStepSms);
        Task<CampaignParticipantStepSms> Delete(Guid campaignParticipantStepSmsId);
        Task<IEnumerable<CampaignParticipantStepSms>> GetAll();
        Task<CampaignParticipantStepSms> GetById(Guid Id);
        /// <summary>
        /// Needs both the step Guid and the phone Guid to identify a single record.
        /// </summary>
        Task<CampaignParticipantStepSms> GetByParticipantPhoneId(Guid CampaignParticipantStepId, Guid ParticipantPhoneId);
        Task<IEnumerable<CampaignParticipantStepSms>> GetByCampaignParticipantStepId(Guid CampaignParticipantStepId);
    }
}
