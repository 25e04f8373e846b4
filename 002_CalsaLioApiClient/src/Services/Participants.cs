/*
 * Wraps the participant routes of a REST API behind IParticipants, turning each call into one
 * request on the injected IHttpService and returning its result. Each method builds a relative URL
 * from its arguments, picks Get, Post, Put, Delete or DownloadFile, and awaits it. No state is
 * kept between calls apart from the shared service. Paths carry identifiers, paging values and
 * filter values, and a few methods add a query string. Most routes sit under participants, but the
 * best address, phone and email lookups use their own roots.
 */
using System;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using CalsaLio.Api.Models.v1;
using System.Net.Http.Json;
using System.Collections.Generic;
using System.Linq;
using CalsaLio.Api.Models.v1.Radzen;
using CalsaLio.Api.Models.v1.Commands;
using CalsaLio.Api.Models.v1.OutputModels;
using CalsaLio.Api.Models.v1.ParticipantModels;
using CalsaLio.Api.Models.v1.ReportModels;
using CalsaLio.Api.Models.v1.CreationalModels;
using CalsaLio.Api.Models.v1.CampaignMergeToken;

namespace CalsaLio.Api.Client.Services
{
    public class Participants : IParticipants
    {
        /// <summary>
        /// Set once by the constructor and used by every method. Nothing here checks it for null,
        /// so a null service surfaces as a NullReferenceException on the first call.
        /// </summary>
        private IHttpService _httpService { get; set; }
        public Participants(IHttpService httpService)
        {
            _httpService = httpService;
        }
        /// <summary>
        /// Posts the full participant model to the collection root and returns the server's copy.
        /// The ParticipantCreation overload posts to participants/add and returns a summary
        /// instead.
        /// </summary>
        public async Task<Participant> Add(Models.v1.Participant participant)
        {
            return await _httpService.Post<Participant>("participants", participant);
        }

        public async Task<Note> AddNote(Note note)
        {
            // The route takes the participant id from the note itself, so the note must carry
            // ParticipantId before the call.
            return await _httpService.Post<Note>($"participants/{note.ParticipantId}/notes", note);
        }

        public async Task Delete(Guid participantId)
        {
            // The bool that the service returns is discarded, so this overload gives callers no
            // result value.
            await _httpService.Delete<bool>($"participants/{participantId}");
        }

        public async Task Delete(Participant participant)
        {
            // Delegates to the Guid overload. A null participant throws NullReferenceException
            // here before any request is sent.
            await Delete(participant.ParticipantId);
        }

        public async Task<IEnumerable<Participant>> GetAll()
        {
            return await _httpService.Get<IEnumerable<Participant>>("participants");
        }
              
        public async Task<Participant> GetById(Guid participantId)
        {
            // Reads the same route as GetSummary but asks for the response as a Participant rather
            // than a ParticipantSummary.
            return await _httpService.Get<Participant>($"participants/summary/{participantId}");
        }

        public async Task<IEnumerable<NoteOutput>> GetNotes(Guid participantId)
        {
            return await _httpService.Get<IEnumerable<NoteOutput>>($"participants/{participantId}/notes");
        }

        public async Task<IEnumerable<CampaignSummary>> GetParticipantCampaigns(Guid participantId)
        {
            return await _httpService.Get<IEnumerable<CampaignSummary>>($"participants/{participantId}/campaigns");
        }

        public async Task<IEnumerable<CampaignParticipantStepSummary>> GetParticipantCampaignSteps(Guid participantId, long campaignId)
        {
            // Steps are scoped by both participant and campaign. UpdateParticipantCampaignSteps
            // PUTs to this same path, and ConfirmParticipantCampaignSteps PUTs to its confirm
            // child.
            return await _httpService.Get<IEnumerable<CampaignParticipantStepSummary>>($"participants/{participantId}/campaigns/{campaignId}/steps");
        }

       public async Task<IEnumerable<ParticipantSummary>> GetSummaries()
       {
            return await _httpService.Get<IEnumerable<ParticipantSummary>>("Participants/summary");
       }

        public async Task<CampaignParticipantMergeToken> GetParticipantForMerge(Guid participantId)
        {
            return await _httpService.Get<CampaignParticipantMergeToken>($"Participants/getparticipantformerge/{participantId}");
        }

        public async Task<ParticipantSummary> GetSummary(Guid participantId)
        {
            return await _httpService.Get<ParticipantSummary>($"participants/summary/{participantId}");
        }

        public async Task<IEnumerable<ParticipantHistory>> GetHistory(Guid participantId)
        {
            return await _httpService.Get<IEnumerable<ParticipantHistory>>($"participants/history/{participantId}");
        }

        public async Task<ParticipantAddress> GetBestAddress(Guid participantId)
        {
            // The best-contact lookups use the address, phone and email roots rather than
            // participants, so they do not follow the participants prefix.
            return await _httpService.Get<ParticipantAddress>($"address/best/{participantId}");
        }

        public async Task<ParticipantPhone> GetBestPhone(Guid participantId)
        {
            return await _httpService.Get<ParticipantPhone>($"phone/best/{participantId}");
        }

        public async Task<bool> ResendNoticeParticipantStep(NoticeParticipantStep model)
        {
            // The same NoticeParticipantStep model is posted to both the resend and confirm
            // routes; only the action name in the path differs.
            return await _httpService.Post<bool>("participants/ResendNoticeParticipantStep", model);
        }

        public async Task<bool> ConfirmNoticeParticipantStep(NoticeParticipantStep model)
        {
            return await _httpService.Post<bool>("participants/ConfirmNoticeParticipantStep", model);
        }

        public async Task<ParticipantEmail> GetBestEmail(Guid participantId)
        {
            return await _httpService.Get<ParticipantEmail>($"email/best/{participantId}");
        }
       
        public async Task<byte[]> DownloadHistory(string fileType, long userId, Guid participantId)
        {            
            // Route order is file type, then user id, then participant id. The file type string is
            // placed in the path as given, without escaping.
            var url = $"participants/Download/History/File/{fileType}/{userId}/{participantId}";
            return await _httpService.DownloadFile(url);
        }

        public async Task<Participant> Update(Participant participant)
        {
           return await _httpService.Put<Participant>($"participants", participant);
        }

        public async Task<IEnumerable<CampaignParticipantStep>> UpdateParticipantCampaignSteps(Guid participantId, long campaignId,
            IEnumerable<CampaignParticipantStep> steps)
        {
            return await _httpService.Put<IEnumerable<CampaignParticipantStep>>($"participants/{participantId}/campaigns/{campaignId}/steps", steps);
        }

        public async Task<IEnumerable<CampaignParticipantStep>> ConfirmParticipantCampaignSteps(Guid participantId, long campaignId,
           IEnumerable<CampaignParticipantStep> steps)
        {
            return await _httpService.Put<IEnumerable<CampaignParticipantStep>>($"participants/{participantId}/campaigns/{campaignId}/steps/confirm", steps);
        }

        public async Task<CampaignParticipantStepEmail> ConfirmParticipantCampaignStepEmail(Guid campaignParticipantStepEmailId)
        {
            // The id in the path alone identifies the target, and the PUT body is an empty string;
            // the sms, mail and call confirmations below follow the same shape.
            return await _httpService.Put<CampaignParticipantStepEmail>($"participants/steps/email/{campaignParticipantStepEmailId}/confirm", "");
        }

        public async Task<CampaignParticipantStepSms> ConfirmParticipantCampaignStepSms(Guid campaignParticipantStepSmsId)
        {
            return await _httpService.Put<CampaignParticipantStepSms>($"participants/steps/sms/{campaignParticipantStepSmsId}/confirm", "");
        }

        public async Task<CampaignParticipantStepMail> ConfirmParticipantCampaignStepMail(Guid campaignParticipantStepMailId)
        {
            return await _httpService.Put<CampaignParticipantStepMail>($"participants/steps/mail/{campaignParticipantStepMailId}/confirm", "");
        }

        public async Task<CampaignParticipantStepCall> ConfirmParticipantCampaignStepCall(Guid campaignParticipantStepCallId)
        {
            return await _httpService.Put<CampaignParticipantStepCall>($"participants/steps/call/{campaignParticipantStepCallId}/confirm", "");
        }

        public async Task<CampaignParticipantStep> CompleteParticipantCampaignStep(Guid participantId, Guid campaignParticipantStepId)
        {
            // Unlike the per-kind confirmations, completion addresses the step under its
            // participant id.
            return await _httpService.Put<CampaignParticipantStep>($"participants/{participantId}/steps/{campaignParticipantStepId}/complete", "");
        }

        public async Task<IEnumerable<ParticipantPhone>> GetParticipantPhone(Guid participantId)
        {
            return await _httpService.Get<IEnumerable<ParticipantPhone>>($"participants/{participantId}/GetPhones");
        }

        public async Task<ParticipantPhone> SavePhone(Guid participantId, ParticipantPhone participantPhone)
        {
            return await _httpService.Post<ParticipantPhone>($"participants/{participantId}/SavePhone", participantPhone);
        }
        public async Task<bool> DeletePhone(Guid participantPhoneId)
        {
            return await _httpService.Delete<bool>($"participants/phones/{participantPhoneId}");
        }

        public async Task<IEnumerable<ParticipantEmail>> GetParticipantEmail(Guid participantId)
        {
            return await _httpService.Get<IEnumerable<ParticipantEmail>>($"participants/{participantId}/GetEmails");
        }

        public async Task<Result<ParticipantEmail>> SaveEmail(Guid participantId, ParticipantEmail participantEmail)
        {
            // Unlike SavePhone and SaveAddress, this returns a Result wrapper, so callers read the
            // saved email out of it.
            return await _httpService.Post<Result<ParticipantEmail>>($"participants/{participantId}/SaveEmail", participantEmail);
        }
        public async Task<bool> DeleteEmail(Guid participantEmailId)
        {
            return await _httpService.Delete<bool>($"participants/emails/{participantEmailId}");
        }

        public async Task<IEnumerable<ParticipantAddress>> GetParticipantAddress(Guid participantId)
        {
            return await _httpService.Get<IEnumerable<ParticipantAddress>>($"participants/{participantId}/GetAddresses");
        }

        public async Task<ParticipantAddress> SaveAddress(Guid participantId, ParticipantAddress participantAddress)
        {
            return await _httpService.Post<ParticipantAddress>($"participants/{participantId}/SaveAddress", participantAddress);
        }

        public async Task<bool> DeleteAddress(Guid participantAddressId)
        {
            return await _httpService.Delete<bool>($"participants/addresses/{participantAddressId}");
        }
        public async Task<ParticipantSummary> Add(ParticipantCreation participant)
        {
            return await _httpService.Post<ParticipantSummary>($"participants/add", participant);
        }

        public async Task<ParticipantSummary> Update(ParticipantSummary participant)
        {
            // The id in the path is taken from the body model, so the two always agree.
            return await _httpService.Put<ParticipantSummary>($"participants/summary/{participant.ParticipantId}",participant);
        }

        public async Task<RzDataGrid<Models.v1.Participant>> GetParticipantDataGrid(int skip = 0, int take = 25)
        {
            // The defaults fetch the first 25 rows. Skip and take go into the path in that order.
            return await _httpService.Get<RzDataGrid<Models.v1.Participant>>($"participants/GetParticipantDataGrid/{skip}/{take}");
        }       

        /// <summary>
        /// Status, the escaped search text and the exact-match flag fill fixed path segments. A
        /// null SearchValue makes Uri.EscapeDataString throw ArgumentNullException before any
        /// request, and the bool renders as True or False.
        /// </summary>
        public async Task<RzDataGrid<Models.v1.ParticipantModels.ParticipantDatagridView>> GetFilteredParticipantDataGrid(
            ParticipantFilterModel filter, int skip = 0, int take = 25)
        {
            // The search value is escaped into its path segment, so a slash or question mark stays
            // part of it. An empty search value leaves an empty segment between two slashes.
            var url = $"participants/GetParticipantDataGrid/{skip}/{take}/{filter.StatusValue}/{Uri.EscapeDataString(filter.SearchValue)}/{filter.isExactMatch}";
            // Each plan id becomes its own PlanIds pair followed by an ampersand, so plan ids 3
            // and 7 end the URL in ?PlanIds=3&PlanIds=7&. A null or empty list adds no query
            // string.
            if (filter.PlanIds is not null && filter.PlanIds.Any())
            {
                url += "?";
                foreach (var id in filter.PlanIds)
                {
                    url += $"PlanIds={id}&";
                }
            }
            return await _httpService.Get<RzDataGrid<Models.v1.ParticipantModels.ParticipantDatagridView>>(url);
        }

        public async Task<byte[]> DownloadParticipantHistory(string fileType, long PlanId, ParticipantFilterModel filter)
        {
            // Builds the same filter path and repeated PlanIds query as
            // GetFilteredParticipantDataGrid, with a file type and a single plan id in place of
            // skip and take. The two builders are separate, so a change to one does not reach the
            // other.
            var url = $"participants/Download/History/{fileType}/{PlanId}/{filter.StatusValue}/{Uri.EscapeDataString(filter.SearchValue)}/{filter.isExactMatch}";
            if (filter.PlanIds is not null && filter.PlanIds.Any())
            {
                url += "?";
                foreach (var id in filter.PlanIds)
                {
                    url += $"PlanIds={id}&";
                }
            }

            return await _httpService.DownloadFile(url);
        }

        public async Task<byte[]> DownloadNoticeParticipants(string fileType, Guid NoticeId)
        {
            var url = $"participants/Download/NoticeParticipant/{fileType}/{NoticeId}";
            return await _httpService.DownloadFile(url);
        }


        public async Task<RzDataGrid<NoticeParticipantList>> GetNoticeParticipants(Guid noticeId, int skip, int take)
        {
            var url = $"participants/GetNoticeParticipants/{noticeId}/{skip}/{take}";
            return await _httpService.Get<RzDataGrid<NoticeParticipantList>>(url);

        }

        public async Task<RzDataGrid<NoticeParticipantStep>> GetNoticeParticipantSteps(Guid noticeParticipantId)
        {
            // This call takes no paging arguments, yet the result still comes back in the grid
            // wrapper.
            var url = $"participants/GetNoticeParticipantSteps/{noticeParticipantId}";
            return await _httpService.Get<RzDataGrid<NoticeParticipantStep>>(url);
        }

        public async Task<IEnumerable<Participant>> SSNExist(Guid ParticipantId, string ssn)
        {
            return await _httpService.Get<IEnumerable<Participant>>($"participants/SSNExist/{ParticipantId}/{ssn}");
        }

        public async Task<IEnumerable<Participant>> GetByParticipantEmailIds(IEnumerable<Guid> participantEmailIds)
        {
            // The ids travel in the POST body rather than the path. The phone and address lookups
            // below use the same shape.
            return await _httpService.Post<IEnumerable<Participant>>("participants/byParticipantEmailIds", participantEmailIds);
        }

        public async Task<IEnumerable<Participant>> GetByParticipantPhoneIds(IEnumerable<Guid> participantPhoneIds)
        {
            return await _httpService.Post<IEnumerable<Participant>>("participants/byParticipantPhoneIds", participantPhoneIds);
        }

        public async Task<IEnumerable<Participant>> GetByParticipantAddressIds(IEnumerable<Guid> participantAddressIds)
        {
            return await _httpService.Post<IEnumerable<Participant>>("participants/byParticipantAddressIds", participantAddressIds);
        }

        public async Task<IEnumerable<ParticipantActivityReportViewModel>> GetParticipantAddressActivityReport(DateTime from, DateTime to, int take, int skip)
        {
            // Dates are formatted to the minute, so seconds and fractions are dropped. Here take
            // comes before skip, the reverse of the data-grid routes.
            var url = $"participants/GetParticipantAddressActivityReport/{from:yyyy-MM-dd HH:mm}/{to:yyyy-MM-dd HH:mm}/{take}/{skip}";
            return await _httpService.Get<IEnumerable<ParticipantActivityReportViewModel>>(url);
        }

        public async Task<byte[]> DownloadParticipantAddressActivityReport(string fileType, DateTime from, DateTime to, int take, int skip, 
            List<long>? selectedPlanIds = null, long? accountId = null)
        {
            // Plan ids are comma-joined into one selectedPlanIds value, unlike the repeated
            // PlanIds pairs above. Plan ids 4 and 9 with account 12 give the suffix
            // ?selectedPlanIds=4,9&accountId=12, and with neither value no question mark is added.
            var url = $"participants/DownloadParticipantAddressActivityReport/{fileType}/{from:yyyy-MM-dd HH:mm}/{to:yyyy-MM-dd HH:mm}/{take}/{skip}";
            var queryParams = new List<string>();

            if (selectedPlanIds != null && selectedPlanIds.Any())
            {
                queryParams.Add("selectedPlanIds=" + string.Join(",", selectedPlanIds));
            }

            if (accountId.HasValue)
            {
                queryParams.Add($"accountId={accountId}");
            }

            if (queryParams.Any())
            {
                url += "?" + string.Join("&", queryParams);
            }
            return await _httpService.DownloadFile(url);
        }

        public async Task<int> GetTotalParticipantAddressActivityCount(DateTime from, DateTime to)
        {
            // Uses the same minute-precision format as the report routes, so a count and its pages
            // cover the same bounds when given the same from and to.
            var url = $"participants/GetTotalParticipantAddressActivityCount/{from:yyyy-MM-dd HH:mm}/{to:yyyy-MM-dd HH:mm}";
            return await _httpService.Get<int>(url);
        }

        public async Task<bool> OptOutParticipant(int ssn, string participantCode)
        {
            // The opt-out is issued as a GET and returns the server's bool. Both values go into
            // the path, and participantCode is not escaped.
            return await _httpService.Get<bool>($"participants/OptOutParticipant/{ssn}/{participantCode}");
        }

        public async Task<IEnumerable<PlanParticipantDetails>> GetPlanParticipantsDetails(long accountId, int minimumBalance, int maximumBalance)
        {
            // The balance bounds are whole numbers placed in min-then-max order. Nothing here
            // checks that the minimum is not above the maximum.
            var url = $"participants/GetPlanParticipantsDetails/{accountId}/{minimumBalance}/{maximumBalance}";
           
            return await _httpService.Get<IEnumerable<PlanParticipantDetails>>(url);
        }
    }
}
