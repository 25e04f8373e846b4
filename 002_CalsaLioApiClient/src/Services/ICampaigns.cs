/*
 * Declares the asynchronous client surface for campaigns, which are keyed by long ids. It covers
 * CRUD, paged and filtered summaries, file exports, content and checklist records, and participant
 * lists. It also covers lifecycle commands, steps keyed by Guid, and the confirmation and resend
 * actions on participant step emails, SMS messages and mail.
 */
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.OutputModels;
using CalsaLio.Api.Models.v1.Radzen;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using CalsaLio.Api.Models.v1.Commands;
using CalsaLio.Api.Models.v1.ParticipantModels;
using CalsaLio.Api.Models.v1.CreationalModels;

namespace CalsaLio.Api.Client.Services
{
    public interface ICampaigns
    {
        Task<IEnumerable<Campaign>> GetAll();
        Task<Campaign> GetById(long campaignId);
        /// <summary>
        /// With the defaults, the search is ALL_CAMPAIGNS with skip 0 and take 25. GetDataGridCount
        /// takes the same filter and search without paging, so a caller can pair the two.
        /// </summary>
        Task<RzDataGrid<CampaignSummaryViewModel>> GetDataGridData(CampaignsFilterModel filter, string search = "ALL_CAMPAIGNS", int skip = 0, int take = 25);
        /// <summary>
        /// Takes the same filter and default search as the grid query, with no paging, and returns
        /// raw bytes in the format named by fileType.
        /// </summary>
        Task<byte[]> DownloadCampaignSummaries(CampaignsFilterModel filter, string fileType, string search = "ALL_CAMPAIGNS");
        Task<IEnumerable<CampaignSummaryViewModel>> GetCampaignByStatus(string status);
        Task<int> GetDataGridCount(CampaignsFilterModel filter, string search = "ALL_CAMPAIGNS");
        Task<CampaignSummary> GetCampaignSummaryById(long Id);
        /// <summary>
        /// Here skip and take are nullable longs that default to null, unlike the int paging used
        /// by the grid queries.
        /// </summary>
        Task<List<ParticipantList>> GetCampaignParticipants(long Id, long? skip = null, long? take = null);
        Task<CampaignContent> InsertCampaignContent(CampaignContent campaignContent);
        Task<CampaignContent> UpdateCampaignContent(CampaignContent campaignContent);
        Task<IEnumerable<CampaignContent>> GetCampaignContent(long CampaignId);
        Task<IEnumerable<CampaignChecklist>> GetCampaignChecklist(long CampaignId);
        /// <summary>
        /// Has the same signature and return type as GetCampaignChecklist.
        /// </summary>
        Task<IEnumerable<CampaignChecklist>> RefreshCampaignChecklist(long CampaignId);
        /// <summary>
        /// Replaces or sets the campaign's participants from a sequence of participant Guids and
        /// reports the outcome as a bool.
        /// </summary>
        Task<bool> UpdateCampaignParticipants(long campaignId, IEnumerable<Guid> pariticpantIds);
        Task<CampaignSummary> UpdateCampaignSummary(CampaignSummary campaign);
        /// <summary>
        /// Creation takes a CampaignCreation model, while Update takes a full Campaign.
        /// </summary>
        Task<Campaign> Add(CampaignCreation campaign);
        Task<Campaign> Update(Campaign campaign);
        /// <summary>
        /// Delete has two overloads, one taking the long id and one taking the whole Campaign.
        /// </summary>
        Task Delete(long campaignId);
        Task Delete(Campaign campaign);
        Task ForceCompleteStep(Guid campaignStepId);

        /// <summary>
        /// Only Start has an extra option: runChecklist, which defaults to true. Pause, Resume,
        /// Stop and Complete take just the campaign id.
        /// </summary>
        Task Start(long Id, bool runChecklist = true);
        Task Pause(long Id);
        Task Resume(long Id);
        Task Stop(long Id);

        Task Complete(long Id);

        Task<CampaignParticipantStep> GetByCampignParticipantStepId(Guid CampaignParticipantStepId);
        /// <summary>
        /// Looks up a participant step by a string code rather than by its Guid. The next method
        /// does the same for contact steps.
        /// </summary>
        Task<CampaignParticipantStep> GetCampignParticipantStep(string code);
        Task<CampaignContactStep> GetCampignContactStep(string code);
        Task<CampaignParticipant> GetCampaignParticipant(Guid Id);
        /// <summary>
        /// The three Confirm*Step methods each take a long recipient type id and the participant
        /// step Guid, and return an int. The email and SMS variants also name the specific email or
        /// SMS record.
        /// </summary>
        Task<int> ConfirmMailStep(long RecipeintTypeId, Guid CampaignParticipantStepId);
        Task<int> ConfirmEmailStep(long RecipeintTypeId, Guid CampaignParticipantStepId, Guid CampaignParticipantStepEmailId);
        Task<int> ConfirmSmsStep(long RecipeintTypeId, Guid CampaignParticipantStepId, Guid CampaignParticipantStepSmsId);
        /// <summary>
        /// Takes the campaign participant Guid, the participant Guid and the SSN string, and
        /// returns an int.
        /// </summary>
        Task<int> ConfirmSSN(Guid CampaignParticipantId, Guid participantId, string ssn);
        Task<CampaignStep> GetCampaignStep(Guid Id);
        /// <summary>
        /// Paged step statistics. Skip, take and search have no defaults here.
        /// </summary>
        Task<RzDataGrid<CampaignStepStats>> GetCampaignStepStats(Guid campaignStepId, int skip, int take, string search);
        Task<CampaignStep> AddCampaignStep(CampaignStep model);
        Task<CampaignStep> UpdateCampaignStep(CampaignStep model);
        /// <summary>
        /// Updates a batch of steps in one call and returns a bool, whereas UpdateCampaignStep
        /// returns the single updated step.
        /// </summary>
        Task<bool> UpdateCampaignSteps(IEnumerable<CampaignStep> model);
        Task<IEnumerable<CampaignStep>> GetCampaignSteps(long campaignId);
        Task<IEnumerable<CampaignStepSummary>> GetCampaignStepsSummary(long campaignId);
        /// <summary>
        /// This overload takes a campaign id and a step Guid and yields
        /// CampaignParticipantStepEmail records. The parameterless overload below yields
        /// CallCenterDashboardModel items instead.
        /// </summary>
        Task<IEnumerable<CampaignParticipantStepEmail>> GetCampaignParticipantSteps(long campaignId, Guid campaignStepId);
        Task<IEnumerable<CallCenterDashboardModel>> GetCampaignParticipantSteps();
        Task<byte[]> ExportParticipantList(string fileType, long campaignId);
        Task<bool> ResendSms(Guid smsId);
        /// <summary>
        /// The email argument is optional and defaults to an empty string. ResendSms takes only the
        /// SMS id.
        /// </summary>
        Task<bool> ResendEmail(Guid emailId,string email ="");
    }
}
