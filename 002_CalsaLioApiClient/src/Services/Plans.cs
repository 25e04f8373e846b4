/*
 * Wraps the plan routes of a REST API for client code. Each public method builds a relative route,
 * sometimes with a query string, hands it and any body to the injected IHttpService, and returns
 * what that service yields. The class keeps no state besides the service reference, so its methods
 * need no call order. Values go into routes by string interpolation, and only search text passed
 * through Uri.EscapeDataString or WebUtility.UrlEncode is escaped. The paged summary, count and
 * download methods turn a filter into the same query parameters, so one filter yields the same
 * query on each.
 */
using CalsaLio.Api.Client;
using CalsaLio.Api.Client.Services;
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Commands;
using CalsaLio.Api.Models.v1.OutputModels;
using CalsaLio.Api.Models.v1.ParticipantModels;
using CalsaLio.Api.Models.v1.PlanModels;
using CalsaLio.Api.Models.v1.Radzen;
using CalsaLio.Api.Models.v1.ReportModels;
using System;
using System.Buffers.Text;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;


namespace CalsaLio.Api.Client.Services
{
    public class Plans : IPlans
    {
        /// <summary>
        /// The only dependency, set once in the constructor; every method below sends its request
        /// through it with a relative route.
        /// </summary>
        IHttpService _httpService;

        /// <summary>
        /// The service is stored without a null check, so a null argument shows up only at the
        /// first request, as a NullReferenceException.
        /// </summary>
        public Plans(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<Plan>> GetAll()
        {
            // Unlike GetById, this method catches nothing, so any exception from the service
            // reaches the caller.
            return await _httpService.Get<IEnumerable<Plan>>("plans");
        }

        public async Task<IEnumerable<Plan>> GetByIds(IEnumerable<long> planIds)
        {
            // The id list goes as the body of a POST rather than in the route, so the URL length
            // does not depend on how many ids are asked for.
            return await _httpService.Post<IEnumerable<Plan>>("plans/byIds", planIds);
        }

        public async Task<Plan> GetById(long planId)
        {
            Plan result = null;
            // Any exception from the request is caught here, including one the service may throw
            // for a failed status. Only its message goes to the console and the method returns
            // null, so callers must test for null rather than catch.
            try
            {
                result = await _httpService.Get<Plan>($"plans/{planId}");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return result;
        }

        public async Task<IEnumerable<Account>> GetAccounts(long planId)
        {
            return await _httpService.Get<IEnumerable<Account>>($"plans/{planId}/accounts");
        }

        public async Task<Plan> Add(Plan plan)
        {
            return await _httpService.Post<Plan>("plans", plan);
        }

        public async Task<Result<Plan>> Update(Plan plan)
        {
            // Unlike Add, the response is read as a Result<Plan> wrapper, so callers get the
            // wrapper and must take the plan from it.
            return await _httpService.Put<Result<Plan>>("plans", plan);
        }

        public async Task Delete(long planId)
        {
            // The Plan type argument only selects how the response is read; the value is not used,
            // so the task completes with no result.
            await _httpService.Delete<Plan>($"plans/{planId}");
        }

        public async Task Delete(Plan plan)
        {
            // Only PlanId is forwarded; a null plan throws NullReferenceException before any
            // request is sent.
            await Delete(plan.PlanId);
        }

        public async Task<IEnumerable<CensusFile>> GetCensusFiles(long planId)
        {
            return await _httpService.Get<IEnumerable<CensusFile>>($"plans/{planId}/censusfiles");
        }

        public async Task<RzDataGrid<CampaignSummaryViewModel>> GetCampaigns(long planId, FilterDataModel filter, int skip = 0, int take = 25)
        {
            // The search text is escaped into its path segment, so a slash or question mark stays
            // part of it. A null filter throws before any request is sent.
            return await _httpService.Get<RzDataGrid<CampaignSummaryViewModel>>($"plans/{planId}/campaigns/{skip}/{take}/{filter.StatusValue}/{Uri.EscapeDataString(filter.SearchValue)}");
        }

        public async Task<IEnumerable<long>> GetAccountIds(long planId)
        {
            return await _httpService.Get<IEnumerable<long>>($"plans/{planId}/accountIds");
        }

        public async Task<IEnumerable<AccountPlan>> UpdateAccountPlans(long planId, IEnumerable<long> accountPlans)
        {
            // The account ids travel in the body, not the route, and the answer is read as
            // AccountPlan records rather than as the ids that were sent.
            return await _httpService.Put<IEnumerable<AccountPlan>>($"plans/{planId}/accounts", accountPlans);
        }

        public async Task<IEnumerable<ParticipantSummary>> GetParticipantSummaries(long planId)
        {
            return await _httpService.Get<IEnumerable<ParticipantSummary>>($"plans/{planId}/participants/summary");
        }

        public async Task<IEnumerable<Participant>> GetParticipants(long planId)
        {
            return await _httpService.Get<IEnumerable<Participant>>($"plans/{planId}/participants");
        }

        public async Task<PlanDetailsViewModel> GetDetailsModel(long planId)
        {
            return await _httpService.Get<PlanDetailsViewModel>($"plans/{planId}/details");
        }

        public async Task<PlanDetailsViewModel> SaveDetails(PlanDetailsViewModel model)
        {
            // The route takes its id from model.PlanId, so the model must carry the plan id; a
            // null model throws before sending.
            return await _httpService.Put<PlanDetailsViewModel>($"plans/{model.PlanId}/details", model);
        }

        public async Task<PlanContactsViewModel> GetContactsModel(long planId)
        {
            return await _httpService.Get<PlanContactsViewModel>($"plans/{planId}/contacts");
        }

        public async Task<PlanContactsViewModel> UpdateContactsModel(long planId, PlanContactsViewModel planContactsViewModel)
        {
            // Here the route id comes from the separate planId argument, not from the model, so
            // the path uses planId even if the model holds another id.
            return await _httpService.Put<PlanContactsViewModel>($"plans/{planId}/contacts", planContactsViewModel);
        }

        public async Task<bool> AddPlanPartcipants(Guid planListId, List<Guid> participantIds)
        {
            // The participant id list is posted as the body with the list id in the route, and the
            // response is read as a bool.
            return await _httpService.Post<bool>($"Plans/AddPlanPartcipants/{planListId}", participantIds);
        }

        public async Task<bool> DeletePlanParticipants(Guid planListId, Guid participantId)
        {
            // A single Guid, not a list, is posted as the body, while the list id goes in the
            // route.
            return await _httpService.Post<bool>($"Plans/DeletePlanParticipants/{planListId}", participantId);
        }

        public async Task<IEnumerable<Plan>> GetByAccountId(long accountId)
        {
            // The account id sits in the route position where the plans/{id}/... routes above put
            // a plan id.
            return await _httpService.Get<IEnumerable<Plan>>($"plans/{accountId}/plans");
        }

        public async Task<IEnumerable<Plan>> GetByRecordKeeperId(long recordKeeperAccountId)
        {
            return await _httpService.Get<IEnumerable<Plan>>($"plans/byRecordKeeperId/{recordKeeperAccountId}");
        }

        public async Task<IEnumerable<Plan>> GetByPrimaryAccountId(long primaryAccountId)
        {
            return await _httpService.Get<IEnumerable<Plan>>($"plans/byPrimaryAccountId/{primaryAccountId}");
        }

        public async Task<IEnumerable<Plan>> GetByInvoiceAccountId(long invoiceAccountId)
        {
            return await _httpService.Get<IEnumerable<Plan>>($"plans/byInvoiceAccountId/{invoiceAccountId}");
        }

        public async Task<IEnumerable<Dropdown<long, string>>> GetByPlanDistinctInvoiceAccount()
        {
            return await _httpService.Get<IEnumerable<Dropdown<long, string>>>("plans/GetByPlanDistinctInvoiceAccount");
        }

        public async Task<RzDataGrid<PlanSummary>> GetPlanSummary(string search = "ALL_PLANS", int skip = 0, int take = 10, PlanFilterModel filter = null)
        {
            // WebUtility.UrlEncode turns a space into + and leaves the default ALL_PLANS
            // unchanged. Skip comes before take, e.g. skip 20, take 10 gives
            // plans/GetPlanSummary/20/10?search=ALL_PLANS.
            var apiUrl = new StringBuilder($"plans/GetPlanSummary/{skip}/{take}?search={WebUtility.UrlEncode(search)}");
            // Each bound is appended only when set, so a null filter or all-null bounds leave only
            // the search parameter. E.g. MinParticipantsNumber 5 and MaxParticipantsNumber 50
            // append &MinParticipantsNumber=5&MaxParticipantsNumber=50.
            if (filter != null)
            {
                if (filter.MinParticipantsNumber != null)
                {
                    apiUrl.Append($"&MinParticipantsNumber={filter.MinParticipantsNumber}");
                }
                if (filter.MaxParticipantsNumber != null)
                {
                    apiUrl.Append($"&MaxParticipantsNumber={filter.MaxParticipantsNumber}");
                }
                if (filter.MinExEmployeeNumber != null)
                {
                    apiUrl.Append($"&MinExEmployeeNumber={filter.MinExEmployeeNumber}");
                }
                if (filter.MaxExEmployeeNumber != null)
                {
                    apiUrl.Append($"&MaxExEmployeeNumber={filter.MaxExEmployeeNumber}");
                }
                if (filter.MinConfirmationPercent != null)
                {
                    apiUrl.Append($"&MinConfirmationPercent={filter.MinConfirmationPercent}");
                }
                if (filter.MaxConfirmationPercent != null)
                {
                    apiUrl.Append($"&MaxConfirmationPercent={filter.MaxConfirmationPercent}");
                }
            }
            // Exceptions from the request are not caught here and reach the caller.
            return await _httpService.Get<RzDataGrid<PlanSummary>>(apiUrl.ToString());
        }

        public async Task<IEnumerable<Participant>> GetPlanParticipants(Guid planListId)
        {
             return await _httpService.Get<IEnumerable<Participant>>($"Plans/GetParticipantsList/{planListId}");
        }

        /// <summary>
        /// Unlike most lookups in this class this is a POST: the route carries paging, status,
        /// escaped search text and the exact-match flag, and the whole filter also goes as the
        /// body.
        /// </summary>
        public async Task<RzDataGrid<ParticipantDatagridView>> GetPlanParticipantDataGrid(long planId, ParticipantFilterModel filter, int? skip = 0, int? take = 25, string orderBy = "", string orderDirection = "")
        {
            // skip and take are nullable, so a null prints as an empty segment; isExactMatch
            // prints as True or False. A null filter throws NullReferenceException and a null
            // SearchValue makes Uri.EscapeDataString throw, both before any request.
            var request = $"plans/{planId}/GetPlanParticipantDataGrid/{skip}/{take}/{filter.StatusValue}/{Uri.EscapeDataString(filter.SearchValue)}/{filter.isExactMatch}";
            // Records whether a ? has already been written, so the plan-id parameters join with &
            // instead of opening a second query.
            bool appendedAlready = false;

            if (!string.IsNullOrEmpty(orderBy))
            {
                // The direction defaults to asc only when an order column is given. Neither
                // orderBy nor orderDirection is escaped.
                if (string.IsNullOrEmpty(orderDirection))
                    orderDirection = "asc";
                request += $"?orderBy=" + orderBy + "&orderDirection=" + orderDirection;
                appendedAlready = true;
            }
            // Each plan id becomes its own PlanIds pair. E.g. orderBy Name, no direction and
            // PlanIds 3 and 5 give ?orderBy=Name&orderDirection=asc&PlanIds=3&PlanIds=5& and the
            // loop leaves the final & in place.
            if (filter.PlanIds != null && filter.PlanIds.Any())
            {
                if (appendedAlready)
                    request += "&";
                else
                    request += "?";

                foreach (var id in filter.PlanIds)
                {
                    request += $"PlanIds={id}&";
                }
            }
            return await _httpService.Post<RzDataGrid<ParticipantDatagridView>>(request, filter);
        }

        public async Task<int> GetPlanSummaryCount(string search = "ALL_PLANS", PlanFilterModel filter = null)
        {
            // Builds the same search and filter query as GetPlanSummary, with count in place of
            // skip and take. Keep the two in step so the count describes the same filtered rows as
            // the pages.
            var apiUrl = new StringBuilder($"plans/GetPlanSummary/count?search={WebUtility.UrlEncode(search)}");
            if (filter != null)
            {
                if (filter.MinParticipantsNumber != null)
                {
                    apiUrl.Append($"&MinParticipantsNumber={filter.MinParticipantsNumber}");
                }
                if (filter.MaxParticipantsNumber != null)
                {
                    apiUrl.Append($"&MaxParticipantsNumber={filter.MaxParticipantsNumber}");
                }
                if (filter.MinExEmployeeNumber != null)
                {
                    apiUrl.Append($"&MinExEmployeeNumber={filter.MinExEmployeeNumber}");
                }
                if (filter.MaxExEmployeeNumber != null)
                {
                    apiUrl.Append($"&MaxExEmployeeNumber={filter.MaxExEmployeeNumber}");
                }
                if (filter.MinConfirmationPercent != null)
                {
                    apiUrl.Append($"&MinConfirmationPercent={filter.MinConfirmationPercent}");
                }
                if (filter.MaxConfirmationPercent != null)
                {
                    apiUrl.Append($"&MaxConfirmationPercent={filter.MaxConfirmationPercent}");
                }
            }
            // The count route is read as a bare int.
            return await _httpService.Get<int>(apiUrl.ToString());
        }

        public async Task<IEnumerable<PlanListDataView>> GetPlanList(long PlanId)
        {
            return await _httpService.Get<IEnumerable<PlanListDataView>>($"Plans/GetPlanList/{PlanId}");
        }

        public async Task<PlanList> AddPlanList(PlanList model)
        {
            return await _httpService.Post<PlanList>("Plans/PlanList", model);
        }

        public async Task<bool> UpdatePlanList(Guid planListId, PlanList model)
        {
            // The route id comes from planListId, separately from the model sent as the body.
            return await _httpService.Put<bool>($"plans/PlanList/{planListId}", model);
        }

        public async Task<bool> DeletePlanList(Guid planParticipantListId)
        {
            return await _httpService.Delete<bool>($"plans/PlanList/{planParticipantListId}");
        }

        public async Task<IEnumerable<PlanServiceProvider>> GetPlanServiceProviders(long planId)
        {
            return await _httpService.Get<IEnumerable<PlanServiceProvider>>($"plans/ServiceProviders/{planId}");
        }

        public async Task<bool> RemoveAllPlanServiceProviderByAccountIdForPlan(long planId, long accountId)
        {
            // The DELETE is keyed by both plan id and account id, and its response is read as a
            // bool.
            return await _httpService.Delete<bool>($"plans/ServiceProviders/{planId}/{accountId}");
        }

        public async Task<IEnumerable<PlanServiceProvider>> GetPlanServiceProvider(long planId, long serviceProviderRoleId)
        {
            return await _httpService.Get<IEnumerable<PlanServiceProvider>>($"plans/{planId}/ServiceProvider/{serviceProviderRoleId}");
        }

        public async Task<IEnumerable<Guid>> GetPlanParticipantIds(long planId, ParticipantFilterModel filter)
        {
            // Same route shape as GetPlanParticipantDataGrid without paging or ordering. The
            // filter is again sent as the POST body, and a null filter or null SearchValue throws
            // before sending.
            var request = $"plans/{planId}/GetPlanParticipantIds/{filter.StatusValue}/{Uri.EscapeDataString(filter.SearchValue)}/{filter.isExactMatch}";
            bool appendedAlready = false;
            // When plan ids are present they open the query with ?, one PlanIds pair per id, e.g.
            // ids 3 and 5 give ?PlanIds=3&PlanIds=5&.
            if (filter.PlanIds != null && filter.PlanIds.Any())
            {
                if (appendedAlready)
                    request += "&";
                else
                    request += "?";

                foreach (var id in filter.PlanIds)
                {
                    request += $"PlanIds={id}&";
                }
            }
            return await _httpService.Post<IEnumerable<Guid>>(request, filter);
        }

        public async Task<bool> AddPlanSubscription(long planId)
        {
            // The POST carries a null body; only the route carries the plan id.
            return await _httpService.Post<bool>($"plans/AddPlanSubscription/{planId}",null);
        }

        public async Task<byte[]> DownloadPlanSummary(int skip = 0, int take = 25, string search = "ALL_PLANS", PlanFilterModel filter = null)
        {
            // Builds the same query as GetPlanSummary, but the parameters are ordered skip, take,
            // search, so positional calls differ between the two. The result comes back from
            // DownloadFile as raw bytes.
            var apiUrl = new StringBuilder($"plans/DownloadPlanSummary/{skip}/{take}?search={WebUtility.UrlEncode(search)}");
            if (filter != null)
            {
                if (filter.MinParticipantsNumber != null)
                {
                    apiUrl.Append($"&MinParticipantsNumber={filter.MinParticipantsNumber}");
                }
                if (filter.MaxParticipantsNumber != null)
                {
                    apiUrl.Append($"&MaxParticipantsNumber={filter.MaxParticipantsNumber}");
                }
                if (filter.MinExEmployeeNumber != null)
                {
                    apiUrl.Append($"&MinExEmployeeNumber={filter.MinExEmployeeNumber}");
                }
                if (filter.MaxExEmployeeNumber != null)
                {
                    apiUrl.Append($"&MaxExEmployeeNumber={filter.MaxExEmployeeNumber}");
                }
                if (filter.MinConfirmationPercent != null)
                {
                    apiUrl.Append($"&MinConfirmationPercent={filter.MinConfirmationPercent}");
                }
                if (filter.MaxConfirmationPercent != null)
                {
                    apiUrl.Append($"&MaxConfirmationPercent={filter.MaxConfirmationPercent}");
                }
            }
            return await _httpService.DownloadFile(apiUrl.ToString());
        }

        //PlanActivity Reports
        public async Task<IEnumerable<PlanActivityReportViewModel>> GetPlanActivityReport(DateTime from, DateTime to, int take, int skip, string sortColumn, string sortOrder)
        {
            // Dates use a custom minute-precision pattern in which the colon is the current
            // culture's time separator; the result, space included, goes into the path unescaped,
            // as do sortColumn and sortOrder. Take comes before skip here, the reverse of the
            // summary routes.
            var apiUrl = $"plans/GetPlanActivityReport/{from:yyyy-MM-dd HH:mm}/{to:yyyy-MM-dd HH:mm}/{take}/{skip}/{sortColumn}/{sortOrder}";
            return await _httpService.Get<IEnumerable<PlanActivityReportViewModel>>(apiUrl);
        }

        public async Task<byte[]> DownloadPlanActivityReport(string fileType, DateTime from, DateTime to, int take, int skip, List<long> selectedPlanIds = null, long? accountId = null)
        {
            // fileType and both formatted dates go into the path unescaped, with take before skip
            // as in GetPlanActivityReport.
            var apiUrl = $"plans/DownloadPlanActivityReport/{fileType}/{from:yyyy-MM-dd HH:mm}/{to:yyyy-MM-dd HH:mm}/{take}/{skip}";

            var queryParams = new List<string>();
            // Plan ids are joined with commas into one parameter, and the ? is added only when at
            // least one parameter exists. E.g. ids 4 and 9 with account 2 give
            // ?selectedPlanIds=4,9&accountId=2, while neither gives no query at all.
            if (selectedPlanIds != null && selectedPlanIds.Any())
            {
                queryParams.Add($"selectedPlanIds={string.Join(",", selectedPlanIds)}");
            }
            if (accountId != null)
            {
                queryParams.Add($"accountId={accountId}");
            }
            if (queryParams.Any())
            {
                apiUrl += $"?{string.Join("&", queryParams)}";
            }

            return await _httpService.DownloadFile(apiUrl);
        }

        public async Task<int> GetTotalActivityCount(DateTime from, DateTime to)
        {
            // Uses the same date pattern as the activity report routes, so the same from and to
            // produce the same path segments as in GetPlanActivityReport.
            var apiUrl = $"plans/GetTotalActivityCount/{from:yyyy-MM-dd HH:mm}/{to:yyyy-MM-dd HH:mm}";
            return await _httpService.Get<int>(apiUrl);
        }

        //Missing Persons
        public async Task<int> GetMissingPersonsCount()
        {
            var apiUrl = "plans/GetMissingPersonsCount";
            return await _httpService.Get<int>(apiUrl);
        }

        public async Task<IEnumerable<MissingPersonsReportViewModel>> GetMissingPersonsReport(int take, int skip)
        {
            // Take comes before skip in this route, as in the activity report.
            var apiUrl = $"plans/GetMissingPersonsReport/{take}/{skip}";
            return await _httpService.Get<IEnumerable<MissingPersonsReportViewModel>>(apiUrl);
        }

        public async Task<byte[]> DownloadMissingPersonsReport(string fileType, List<long> selectedPlanIds = null, long? accountId = null)
        {
            // fileType goes in the path unescaped, and the optional query follows the same rules
            // as in DownloadPlanActivityReport.
            var apiUrl = $"plans/DownloadMissingPersonsReport/{fileType}";

            var queryParams = new List<string>();
            if (selectedPlanIds != null && selectedPlanIds.Any())
            {
                queryParams.Add($"selectedPlanIds={string.Join(",", selectedPlanIds)}");
            }
            if (accountId != null)
            {
                queryParams.Add($"accountId={accountId}");
            }
            if (queryParams.Any())
            {
                apiUrl += $"?{string.Join("&", queryParams)}";
            }

            return await _httpService.DownloadFile(apiUrl);
        }

        public async Task<IEnumerable<SBRNoticeView>> SBRPlanParticipants(IEnumerable<SBRNoticeView> sbrNotices)
        {
            var apiUrl = $"plans/SBRPlanParticipants";
            // The notice list is posted as the body and a notice list is read back.
            return await _httpService.Post<IEnumerable<SBRNoticeView>>(apiUrl, sbrNotices);
        }

        public async Task<IEnumerable<SBRNoticeView>> SBRCalsaLios(IEnumerable<SBRNoticeView> sbrNotices)
        {
            var apiUrl = $"plans/SBRCalsaLios";
            return await _httpService.Post<IEnumerable<SBRNoticeView>>(apiUrl, sbrNotices);
        }

        public async Task<IEnumerable<Plan>> GetPlansByAccountId(long accountId)
        {
            // Separate from GetByAccountId, which calls plans/{accountId}/plans; this method calls
            // plans/GetPlansByAccountId/{accountId}.
            return await _httpService.Get<IEnumerable<Plan>>($"plans/GetPlansByAccountId/{accountId}");
        }
        public async Task<RzDataGrid<PlanStatisticsViewModel>> GetPlanStatisticsByAccountId(long accountId, string search = "ALL_PLANS", int skip = 0, int take = 10)
        {
            // The search text is URL-encoded, and skip precedes take in the path.
            var apiUrl = new StringBuilder($"plans/GetPlanStatisticsByAccountId/{accountId}/{skip}/{take}?search={WebUtility.UrlEncode(search)}");

            return await _httpService.Get<RzDataGrid<PlanStatisticsViewModel>>(apiUrl.ToString());
        }
        public async Task<byte[]> DownloadPlanStatisticsByAccountId(long accountId, bool includeDeleted, List<long> selectedRecordKeepersIds = null, string search = "ALL_PLANS")
        {
            // includeDeleted prints as True or False in the path. Record keeper ids are
            // comma-joined into one parameter that is added only when the list has items, e.g. 7
            // and 8 append &selectedRecordKeepersIds=7,8.
            var apiUrl = new StringBuilder($"plans/DownloadPlanStatisticsByAccountId/{accountId}/{includeDeleted}?search={WebUtility.UrlEncode(search)}");
            if (selectedRecordKeepersIds != null && selectedRecordKeepersIds.Any())
            {
                apiUrl.Append($"&selectedRecordKeepersIds={string.Join(",", selectedRecordKeepersIds)}");
            }
            return await _httpService.DownloadFile(apiUrl.ToString());
        }
    }
}
