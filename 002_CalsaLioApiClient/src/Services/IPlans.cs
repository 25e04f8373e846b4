/*
 * Declares the awaitable contract for plans, keyed by a long plan id. It covers account links,
 * details and contacts view models, plan lists keyed by Guid with their participants, service
 * providers, campaigns, census files, summaries, statistics and reports. Add returns the bare
 * Plan, but Update returns a Result wrapper. Grid members return RzDataGrid pages, and download
 * members return byte arrays.
 */
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Commands;
using CalsaLio.Api.Models.v1.OutputModels;
using CalsaLio.Api.Models.v1.ParticipantModels;
using CalsaLio.Api.Models.v1.PlanModels;
using CalsaLio.Api.Models.v1.Radzen;
using CalsaLio.Api.Models.v1.ReportModels;
 

namespace CalsaLio.Api.Client.Services;

public interface IPlans
{
    Task<IEnumerable<Plan>> GetAll();
    /// <summary>
    /// A batch lookup by long plan ids, with no paging.
    /// </summary>
    Task<IEnumerable<Plan>> GetByIds(IEnumerable<long> planIds);
    Task<IEnumerable<Account>> GetAccounts(long planId);
    /// <summary>
    /// Takes the plan id and a list of long account ids and returns AccountPlan records.
    /// </summary>
    Task<IEnumerable<AccountPlan>> UpdateAccountPlans(long planId, IEnumerable<long> accountPlans);
    Task<PlanDetailsViewModel> GetDetailsModel(long planId);
    Task<PlanContactsViewModel> GetContactsModel(long planId);

    Task<IEnumerable<PlanServiceProvider>> GetPlanServiceProviders(long planId);

    /// <summary>
    /// Takes the plan id separately from the view model and returns a view model of the same type.
    /// </summary>
    Task<PlanContactsViewModel> UpdateContactsModel(long planId, PlanContactsViewModel planContactsViewModel);

    /// <summary>
    /// Only the model is passed, so any plan id must travel inside it.
    /// </summary>
    Task<PlanDetailsViewModel> SaveDetails(PlanDetailsViewModel model);
    Task<IEnumerable<PlanListDataView>> GetPlanList(long PlanId);
    /// <summary>
    /// Plan list members are keyed by a Guid plan list id, not the long plan id.
    /// </summary>
    Task<IEnumerable<Participant>> GetPlanParticipants(Guid planListId);
    Task<PlanList> AddPlanList(PlanList model);
    Task<bool> UpdatePlanList(Guid planListId, PlanList model);
    Task<bool> DeletePlanList(Guid planListId);
    /// <summary>
    /// Adds a list of participant Guids at once, while DeletePlanParticipants removes one at a
    /// time. Both report a bool.
    /// </summary>
    Task<bool> AddPlanPartcipants(Guid planListId, List<Guid> participantIds);
    Task<bool> DeletePlanParticipants(Guid planListId, Guid participantId);

    Task<IEnumerable<ParticipantSummary>> GetParticipantSummaries(long planId);
    Task<IEnumerable<Participant>> GetParticipants(long planId);
    /// <summary>
    /// Combines a FilterDataModel with paging that defaults to skip 0 and take 25.
    /// </summary>
    Task<RzDataGrid<CampaignSummaryViewModel>> GetCampaigns(long planId, FilterDataModel filter, int skip = 0, int take = 25);
    Task<IEnumerable<long>> GetAccountIds(long planId);
    Task<Plan> GetById(long planId);
    Task<IEnumerable<Plan>> GetByAccountId(long accountId);
    Task<IEnumerable<Plan>> GetByRecordKeeperId(long recordKeeperAccountId);

    /// <summary>
    /// Plans where the provided Record Keeper is the Primary Account.
    /// </summary>
    /// <param name="primaryAccountId"></param>
    /// <returns></returns>
    Task<IEnumerable<Plan>> GetByPrimaryAccountId(long primaryAccountId);
    Task<IEnumerable<Plan>> GetByInvoiceAccountId(long invoiceAccountId);

    /// <summary>
    /// Unique Invoice Accounts of Plans
    /// </summary>
    Task<IEnumerable<Dropdown<long, string>>> GetByPlanDistinctInvoiceAccount();

    /// <summary>
    /// Narrows the providers of one plan to a long service provider role id.
    /// </summary>
    Task<IEnumerable<PlanServiceProvider>> GetPlanServiceProvider(long planId, long serviceProviderRoleId);
    /// <summary>
    /// Removes by plan and account id pair and reports a bool.
    /// </summary>
    Task<bool> RemoveAllPlanServiceProviderByAccountIdForPlan(long planId, long accountId);

    /// <summary>
    /// Takes and Upserts a plan.  Campaigns are driven by Campaign Selectors with a CampaignEntityTypeId of Plan.
    /// </summary>
    /// <param name="plan"></param>
    /// <returns></returns>
    Task<Plan> Add(Plan plan);
    /// <summary>
    /// Update returns a Result wrapper, while Add returns the bare Plan, so callers unwrap only the
    /// update.
    /// </summary>
    Task<Result<Plan>> Update(Plan plan);
    /// <summary>
    /// Delete is overloaded to accept either the long id or the whole Plan.
    /// </summary>
    Task Delete(long planId);
    Task Delete(Plan plan);
    Task<IEnumerable<CensusFile>> GetCensusFiles(long planId);

    /// <summary>
    /// search defaults to the literal ALL_PLANS and filter to null. take defaults to 10 here, not
    /// 25.
    /// </summary>
    Task<RzDataGrid<PlanSummary>> GetPlanSummary(string search = "ALL_PLANS", int skip = 0, int take = 10, PlanFilterModel filter = null);
    /// <summary>
    /// Takes the same search and filter defaults as GetPlanSummary, with no paging, so the two pair
    /// up to size a pager.
    /// </summary>
    Task<int> GetPlanSummaryCount(string search = "ALL_PLANS", PlanFilterModel filter = null);
    /// <summary>
    /// skip and take are nullable here and default to 0 and 25. orderBy and orderDirection default
    /// to empty strings.
    /// </summary>
    Task<RzDataGrid<ParticipantDatagridView>> GetPlanParticipantDataGrid(long planId, ParticipantFilterModel filter, int? skip = 0, int? take = 25, string orderBy = "", string orderDirection = "");
    /// <summary>
    /// Takes the same filter type as the grid above, with no paging, and returns only participant
    /// Guids.
    /// </summary>
    Task<IEnumerable<Guid>> GetPlanParticipantIds(long planId, ParticipantFilterModel filter);
    Task<bool> AddPlanSubscription(long planId);
    /// <summary>
    /// Paging comes first and search second, the reverse of GetPlanSummary, and take defaults to 25
    /// here instead of 10.
    /// </summary>
    Task<byte[]> DownloadPlanSummary(int skip = 0, int take = 25, string search = "ALL_PLANS", PlanFilterModel filter = null);
    /// <summary>
    /// take precedes skip here. The sort column and sort order are passed as free strings.
    /// </summary>
    Task<IEnumerable<PlanActivityReportViewModel>> GetPlanActivityReport(DateTime from, DateTime to, int take, int skip, string sortColumn, string sortOrder);
    Task<int> GetTotalActivityCount(DateTime from, DateTime to);
    /// <summary>
    /// The plan ids and account id default to null and can be omitted.
    /// </summary>
    Task<byte[]> DownloadPlanActivityReport(string fileType, DateTime from, DateTime to, int take, int skip, List<long> selectedPlanIds = null, long? accountId = null);
    /// <summary>
    /// Takes paging only. GetMissingPersonsCount gives the total to pair with it.
    /// </summary>
    Task<IEnumerable<MissingPersonsReportViewModel>> GetMissingPersonsReport(int take, int skip);
    Task<byte[]> DownloadMissingPersonsReport(string fileType, List<long> selectedPlanIds = null, long? accountId = null);
    Task<int> GetMissingPersonsCount();
    /// <summary>
    /// Both SBR members take and return sequences of SBRNoticeView.
    /// </summary>
    Task<IEnumerable<SBRNoticeView>> SBRPlanParticipants(IEnumerable<SBRNoticeView> sbrNotices);
    Task<IEnumerable<SBRNoticeView>> SBRCalsaLios(IEnumerable<SBRNoticeView> sbrNotices);

    Task<IEnumerable<Plan>> GetPlansByAccountId(long accountId);
    /// <summary>
    /// take defaults to 10 and search to ALL_PLANS, matching GetPlanSummary.
    /// </summary>
    Task<RzDataGrid<PlanStatisticsViewModel>> GetPlanStatisticsByAccountId(long accountId, string search = "ALL_PLANS", int skip = 0, int take = 10);
    /// <summary>
    /// includeDeleted has no default and must always be passed. The record keeper ids list may be
    /// omitted.
    /// </summary>
    Task<byte[]> DownloadPlanStatisticsByAccountId(long accountId, bool includeDeleted, List<long> selectedRecordKeepersIds = null, string search = "ALL_PLANS");
}
