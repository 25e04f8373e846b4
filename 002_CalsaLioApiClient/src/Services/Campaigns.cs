/*
 * Client for the campaigns API: each method maps to one route, mostly under "campaigns/", and
 * hands it to the injected IHttpService, so the class holds no state beyond that service. Besides
 * CRUD, it covers grid paging and counting driven by a CampaignsFilterModel, file downloads
 * returned as byte arrays, lifecycle commands, step and participant lookups, and confirmation and
 * resend actions. Lifecycle commands such as start and pause are sent as GET requests, and their
 * Campaign result is discarded. A few routes, such as the SMS and email resends, sit outside the
 * campaigns prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Commands;
using CalsaLio.Api.Models.v1.CreationalModels;
using CalsaLio.Api.Models.v1.OutputModels;
using CalsaLio.Api.Models.v1.Radzen;
using CalsaLio.Api.Models.v1.ParticipantModels;
using System.Net;
using System.Text;

namespace CalsaLio.Api.Client.Services
{
    public class Campaigns : ICampaigns
    {
        private IHttpService _httpService;

        public Campaigns(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<Campaign>> GetAll()
        {
            return await _httpService.Get<IEnumerable<Campaign>>("campaigns");
        }
        public async Task<Campaign> GetById(long campaignId)
        {
            return await _httpService.Get<Campaign>($"campaigns/{campaignId}");
        }
        /// <summary>
        /// StatusValue is sent both as a path segment and as a query value, and each entry in
        /// Statuses is appended as its own repeated Statuses parameter. For example, Statuses {1,2}
        /// adds "&amp;Statuses=1&amp;Statuses=2". The whole filter also goes in the POST body.
        /// search is URL-encoded, so characters such as &amp; or # stay part of it.
        /// </summary>
        public async Task<RzDataGrid<CampaignSummaryViewModel>> GetDataGridData(CampaignsFilterModel filter, string search = "ALL_CAMPAIGNS", int skip = 0, int take = 25)
        {
            // StatusValue is inserted twice, once in the path after skip and take and once in the
            // query; for skip 0 and take 25, the path reads "campaigns/camaignsSummary/0/25/"
            // followed by the status value.
            var url = new StringBuilder($"campaigns/camaignsSummary/{skip}/{take}/{filter.StatusValue}?search={WebUtility.UrlEncode(search)}&StatusValue={filter.StatusValue}");
            if (filter.Statuses != null)
            {
                foreach(var status in filter.Statuses)
                {
                    url.Append($"&Statuses={status}");
                }
            }
            return await _httpService.Post<RzDataGrid<CampaignSummaryViewModel>>(url.ToString(), filter);
        }

         /// <summary>
         /// Builds the same query as GetDataGridData, with fileType in the path in place of skip
         /// and take. It sends the filter as the body and returns the raw bytes from DownloadFile,
         /// using the same search default as the grid.
         /// </summary>
         public async Task<byte[]> DownloadCampaignSummaries(CampaignsFilterModel filter, string fileType, string search = "ALL_CAMPAIGNS")
        {
            var url = new StringBuilder($"campaigns/downloadCampaignsSummary/{fileType}/{filter.StatusValue}?search={WebUtility.UrlEncode(search)}&StatusValue={filter.StatusValue}");
            if (filter.Statuses != null)
            {
                foreach(var status in filter.Statuses)
                {
                    url.Append($"&Statuses={status}");
                }
            }
            return await _httpService.DownloadFile(url.ToString(), filter);
          
        }

        /// <summary>
        /// status is inserted into the path as given, so the status "x" produces
        /// "campaigns/x/summary".
        /// </summary>
        public async Task<IEnumerable<CampaignSummaryViewModel>> GetCampaignByStatus(string status)
        {
            return await _httpService.Get<IEnumerable<CampaignSummaryViewModel>>("campaigns/"+status+"/summary");
        }


        /// <summary>
        /// Counting uses GET, so no body carries the filter. Each filter field that is set is
        /// written into the query string instead, which is why this URL carries more parameters
        /// than the grid request, whose full filter travels in the POST body. Nullable fields are
        /// appended only when they have a value, so an empty filter yields just search and
        /// StatusValue.
        /// </summary>
        public async Task<int> GetDataGridCount(CampaignsFilterModel filter, string search = "ALL_CAMPAIGNS")
        {
            var url = new StringBuilder($"campaigns/camaignsSummary/{filter.StatusValue}/count?search={WebUtility.UrlEncode(search)}&StatusValue={filter.StatusValue}");
            if (filter.Statuses != null)
            {
                foreach(var status in filter.Statuses)
                {
                    url.Append($"&Statuses={status}");
                }
            }

            // Each step name becomes its own repeated CurrentStepNames parameter, in the same way
            // as Statuses.
            if (filter.CurrentStepNames  != null)
            {
                foreach(var step in filter.CurrentStepNames )
                {
                    url.Append($"&CurrentStepNames={step}");
                }
            }

            if (filter.MinStartOn.HasValue)
            {
                // Dates are written as year-month-day hour:minute in 24-hour form, so any seconds
                // are dropped before the value is sent.
                url.Append($"&MinStartOn={filter.MinStartOn.Value.ToString("yyyy-MM-dd HH:mm")}");
            }

            if (filter.MaxStartOn.HasValue)
            {
                url.Append($"&MaxStartOn={filter.MaxStartOn.Value.ToString("yyyy-MM-dd HH:mm")}");
            }

           if (filter.MinParticipantsNumber.HasValue)
            {
                // Since HasValue was checked, interpolating the nullable prints its underlying
                // number; the same holds for the other participant bounds below.
                url.Append($"&MinParticipantsNumber={filter.MinParticipantsNumber}");
            }

            if (filter.MaxParticipantsNumber.HasValue)
            {
                url.Append($"&MaxParticipantsNumber={filter.MaxParticipantsNumber}");
            }

             if (filter.MinConfirmedParticipantsNumber.HasValue)
            {
                url.Append($"&MinConfirmedParticipantsNumber={filter.MinConfirmedParticipantsNumber}");
            }

            if (filter.MaxConfirmedParticipantsNumber.HasValue)
            {
                url.Append($"&MaxConfirmedParticipantsNumber={filter.MaxConfirmedParticipantsNumber}");
            }

             if (filter.MinUnconfirmedParticipantsNumber.HasValue)
            {
                url.Append($"&MinUnconfirmedParticipantsNumber={filter.MinUnconfirmedParticipantsNumber}");
            }

            if (filter.MaxUnconfirmedParticipantsNumber.HasValue)
            {
                url.Append($"&MaxUnconfirmedParticipantsNumber={filter.MaxUnconfirmedParticipantsNumber}");
            }

            return await _httpService.Get<int>(url.ToString());
        }
        /// <summary>
        /// Same route as GetCampaignSteps.
        /// </summary>
        public async Task<IEnumerable<CampaignStep>> GetSteps(long campaignId)
        {
            return await _httpService.Get<IEnumerable<CampaignStep>>($"campaigns/{campaignId}/steps");
        }
        public async Task<Campaign> Add(CampaignCreation campaign)
        {
            return await _httpService.Post<Campaign>("campaigns", campaign);
        }
        public async Task<Campaign> Update(Campaign campaign)
        {
            return await _httpService.Put<Campaign>("campaigns", campaign);
        }
        /// <summary>
        /// The deleted Campaign returned by the service is awaited but discarded.
        /// </summary>
        public async Task Delete(long campaignId)
        {
            await _httpService.Delete<Campaign>($"campaigns/{campaignId}");
        }

        /// <summary>
        /// Delegates by CampaignId, so that is the only property of the object the request uses.
        /// </summary>
        public async Task Delete(Campaign campaign)
        {
            await Delete(campaign.CampaignId);
        }

        public async Task<CampaignSummary> GetCampaignSummaryById(long Id)
        {
            return await _httpService.Get<CampaignSummary>($"campaigns/camaignsSummary/{Id}");
        }
        /// <summary>
        /// Insert and update share the route built from CampaignId; POST creates the content and
        /// PUT updates it.
        /// </summary>
        public async Task<CampaignContent> InsertCampaignContent(CampaignContent campaignContent)
        {
            return await _httpService.Post<CampaignContent>($"campaigns/{campaignContent.CampaignId}/file", campaignContent);
        }

        public async Task<CampaignContent> UpdateCampaignContent(CampaignContent campaignContent)
        {
            return await _httpService.Put<CampaignContent>($"campaigns/{campaignContent.CampaignId}/file", campaignContent);
        }

        public async Task<IEnumerable<CampaignContent>> GetCampaignContent(long CampaignId)
        {
            return await _httpService.Get<IEnumerable<CampaignContent>>($"campaigns/{CampaignId}/file");
        }

        public async Task<IEnumerable<CampaignChecklist>> GetCampaignChecklist(long CampaignId)
        {
            return await _httpService.Get<IEnumerable<CampaignChecklist>>($"campaigns/{CampaignId}/checklist");
        }

        /// <summary>
        /// Same resource as GetCampaignChecklist with a "/refresh" segment appended; both are GETs
        /// that return checklist entries.
        /// </summary>
        public async Task<IEnumerable<CampaignChecklist>> RefreshCampaignChecklist(long CampaignId)
        {
            return await _httpService.Get<IEnumerable<CampaignChecklist>>($"campaigns/{CampaignId}/checklist/refresh");
        }

        /// <summary>
        /// The step id is sent both as the path segment and as the PUT body, and the CampaignStep
        /// result is discarded.
        /// </summary>
        public async Task ForceCompleteStep(Guid campaignStepId)
        {
            await _httpService.Put<CampaignStep>($"campaigns/ForceCompleteStep/{campaignStepId}", campaignStepId);
        }

        /// <summary>
        /// With the default of true, the request goes to ".../start"; passing false switches it to
        /// ".../start/force". The returned Campaign is discarded in both cases.
        /// </summary>
        public async Task Start(long CampaignId, bool runChecklist = true)
        {
            if(runChecklist)
            {
                await _httpService.Get<Campaign>($"campaigns/{CampaignId}/start");
            }
            else
            {
                await _httpService.Get<Campaign>($"campaigns/{CampaignId}/start/force");
            }
        }
        public async Task Pause(long CampaignId)
        {
            await _httpService.Get<Campaign>($"campaigns/{CampaignId}/pause");
        }
        public async Task Resume(long CampaignId)
        {
            await _httpService.Get<Campaign>($"campaigns/{CampaignId}/resume");
        }
        public async Task Stop(long CampaignId)
        {
            await _httpService.Get<Campaign>($"campaigns/{CampaignId}/stop");

        }
        public async Task Complete(long CampaignId)
        {
            await _httpService.Get<Campaign>($"campaigns/{CampaignId}/complete");
        }
        public async Task<CampaignParticipantStep> GetByCampignParticipantStepId(Guid CampignParticipantStepId)
        {
             return await _httpService.Get<CampaignParticipantStep>($"campaigns/GetByCampignParticipantStepId/{CampignParticipantStepId}");
        }

        /// <summary>
        /// code is concatenated into the path as given, here and in the contact step lookup below.
        /// </summary>
        public async Task<CampaignParticipantStep> GetCampignParticipantStep(string code)
        {
            return await _httpService.Get<CampaignParticipantStep>("campaigns/GetCampaignParticipantStep/" + code);
        }

        public async Task<CampaignContactStep> GetCampignContactStep(string code)
        {
            return await _httpService.Get<CampaignContactStep>("campaigns/GetCampaignContactStep/" + code);
        }

        public async Task<CampaignParticipant> GetCampaignParticipant(Guid Id)
        {
            return await _httpService.Get<CampaignParticipant>($"campaigns/GetCampaignParticipant/{Id}");
        }

        public async Task<CampaignStep> GetCampaignStep(Guid Id)
        {
            return await _httpService.Get<CampaignStep>($"campaigns/GetCampaignStep/{Id}");
        }

        /// <summary>
        /// All three values become path segments in this order, and the server's integer answer is
        /// returned as it is.
        /// </summary>
        public async Task<int> ConfirmSSN(Guid CampaignParticipantId, Guid participantId, string ssn)
        {
            return await _httpService.Get<int>($"campaigns/ConfirmSSN/{CampaignParticipantId}/{participantId}/{ssn}");
        }

        /// <summary>
        /// The step id appears in the path and is also sent alone as the PUT body.
        /// </summary>
        public async Task<int> ConfirmMailStep(long RecipeintTypeId, Guid CampaignEntityStepId)
        {
            return await _httpService.Put<int>($"campaigns/ConfirmMailStep/{RecipeintTypeId}/{CampaignEntityStepId}", CampaignEntityStepId);
        }

        /// <summary>
        /// Both ids go in the path and again as named properties of an anonymous body object;
        /// ConfirmSmsStep below follows the same pattern with an SMS id.
        /// </summary>
        public async Task<int> ConfirmEmailStep(long RecipeintTypeId, Guid CampaignEntityStepId, Guid CampaignEntityStepEmailId)
        {
            return await _httpService.Put<int>($"campaigns/ConfirmEmailStep/{RecipeintTypeId}/{CampaignEntityStepId}/{CampaignEntityStepEmailId}", new { CampaignEntityStepId =  CampaignEntityStepId, CampaignEntityStepEmailId = CampaignEntityStepEmailId});
        }

        public async Task<int> ConfirmSmsStep(long RecipeintTypeId, Guid CampaignEntityStepId, Guid CampaignEntityStepSMSId)
        {
            return await _httpService.Put<int>($"campaigns/ConfirmSmsStep/{RecipeintTypeId}/{CampaignEntityStepId}/{CampaignEntityStepSMSId}", new { CampaignEntityStepId = CampaignEntityStepId, CampaignEntityStepSMSId = CampaignEntityStepSMSId});
        }
        
        public async Task<IEnumerable<CampaignStep>> GetCampaignSteps(long campaignId)
        {
            return await _httpService.Get<IEnumerable<CampaignStep>>($"campaigns/{campaignId}/steps");
        }
        /// <summary>
        /// This overload returns email step records for one step of one campaign; the parameterless
        /// overload below returns call center dashboard rows instead.
        /// </summary>
        public async Task<IEnumerable<CampaignParticipantStepEmail>> GetCampaignParticipantSteps(long campaignId, Guid campaignStepId)
        {
            return await _httpService.Get<IEnumerable<CampaignParticipantStepEmail>>($"campaigns/{campaignId}/steps/{campaignStepId}/participantsteps");
        }
        public async Task<CampaignStep> AddCampaignStep(CampaignStep model)
        {
            return await _httpService.Post<CampaignStep>($"campaigns/{model.CampaignId}/step", model);
        }
        public async Task<CampaignStep> UpdateCampaignStep(CampaignStep model)
        {
            return await _httpService.Put<CampaignStep>($"campaigns/{model.CampaignId}/step", model);
        }

        /// <summary>
        /// An empty sequence returns false without sending a request, and a null sequence makes Any
        /// throw ArgumentNullException. The campaign id in the route comes only from the first
        /// element, so every step is sent under that campaign. The sequence is enumerated by Any,
        /// by First and again when sent, so a lazily computed source is evaluated more than once.
        /// </summary>
        public async Task<bool> UpdateCampaignSteps(IEnumerable<CampaignStep> model)
        {
            if(!model.Any())
            {
                return false;
            }
            return await _httpService.Put<bool>($"campaigns/{model.First().CampaignId}/steps", model);
        }


        public async Task<IEnumerable<CallCenterDashboardModel>> GetCampaignParticipantSteps()
        {
            return await _httpService.Get<IEnumerable<CallCenterDashboardModel>>($"campaigns/GetCallCenterParticipants");
        }

        /// <summary>
        /// Sends the participant Guids as the PUT body and passes the bool result through.
        /// </summary>
        public async Task<bool> UpdateCampaignParticipants(long campaignId, IEnumerable<Guid> pariticpantIds)
        {
            return await _httpService.Put<bool>($"campaigns/{campaignId}/participants", pariticpantIds);
        }
        
        public async Task<CampaignSummary> UpdateCampaignSummary(CampaignSummary campaign)
        {
            return await _httpService.Put<CampaignSummary>($"campaigns/campaignsSummary/{campaign.CampaignId}", campaign);
        }

        /// <summary>
        /// Paging is applied only when both skip and take are given. For example, skip 50 and take
        /// 25 add "?skip=50&amp;take=25", while skip 50 with a null take falls back to the unpaged
        /// route and ignores skip.
        /// </summary>
        public async Task<List<ParticipantList>> GetCampaignParticipants(long Id, long? skip = null, long? take = null)
        {
            if(skip !=null && take !=null)
            {
                return await _httpService.Get<List<ParticipantList>>($"campaigns/{Id}/participantmodels?skip={skip}&take={take}");

            }
            return await _httpService.Get<List<ParticipantList>>($"campaigns/{Id}/participantmodels");

        }

        public async Task<IEnumerable<CampaignStepSummary>> GetCampaignStepsSummary(long campaignId)
        {
            return await _httpService.Get<IEnumerable<CampaignStepSummary>>($"campaigns/{campaignId}/stepssummary");
        }
        /// <summary>
        /// Posts the SMS id as the body to the SmsEvent route, outside the campaigns prefix.
        /// </summary>
        public async Task<bool> ResendSms(Guid smsId)
        {
            return await _httpService.Post<bool>("SmsEvent/resend", smsId);
        }
        /// <summary>
        /// The email id goes in the path and the email string is the body; when no email is given,
        /// the default empty string is still sent.
        /// </summary>
        public async Task<bool> ResendEmail(Guid emailId, string email="")
        {
            string url = $"email/resend/{emailId}";
            return await _httpService.Post<bool>(url, email);
        }

        public async Task<RzDataGrid<CampaignStepStats>> GetCampaignStepStats(Guid campaignStepId, int skip, int take, string search)
        {
            // skip and take are path segments, while search is URL-encoded into the query.
            return await _httpService.Get<RzDataGrid<CampaignStepStats>>($"campaigns/GetCampaignStepStats/{campaignStepId}/{skip}/{take}?search={WebUtility.UrlEncode(search)}");
        }

        /// <summary>
        /// Uses the DownloadFile call without a body, with fileType as the last path segment.
        /// </summary>
        public async Task<byte[]> ExportParticipantList(string fileType, long campaignId)
        {
             return await _httpService.DownloadFile($"campaigns/{campaignId}/participantmodels/Export/{fileType}");
        }


    }
}
