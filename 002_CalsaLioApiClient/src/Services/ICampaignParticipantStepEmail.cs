/*
 * Asynchronous create, read, update and delete of CampaignParticipantStepEmail records keyed by
 * Guid. The step-scoped queries return every email of a campaign participant step, or the one
 * email that belongs to a given participant email Guid within that step.
 */
using CalsaLio.Api.Models.v1;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public interface ICampaignParticipantStepEmail
    {
        Task<CampaignParticipantStepEmail> Add(CampaignParticipantStepEmail campaignParticipantStepEmail);
        Task<CampaignParticipantStepEmail> Update(CampaignParticipantStepEmail campaignParticipantStepEmail);
        /// <summary>
        /// Like the other step-record interfaces, Delete returns the record type, not a bare Task.
        /// </summary>
        Task<CampaignParticipantStepEmail> Delete(Guid campaignParticipantStepEmailId);
        Task<IEnumerable<CampaignParticipantStepEmail>> GetAll();
        Task<CampaignParticipantStepEmail> GetById(Guid Id);
        Task<CampaignParticipantStepEmail> GetByParticipantEmailId(Guid CampaignParticipantStepId, Guid ParticipantEmailId);
        Task<IEnumerable<CampaignParticipantStepEmail>> GetByCampaignParticipantStepId(Guid CampaignParticipantStepId);
    }
}
