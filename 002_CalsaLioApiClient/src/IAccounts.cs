/*
 * Declares the asynchronous contract for accounts. It covers lookups by id, plan or system
 * account, related users, workflows, templates and census templates, and attaching plans. It also
 * gives paged summaries for a Radzen data grid. Add, Update and Delete each hand back an Account.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using CalsaLio.Api.Models.v1.Accounts;
using CalsaLio.Api.Models.v1.Commands;
using CalsaLio.Api.Models.v1.PlanModels;
using CalsaLio.Api.Models.v1.Radzen;

namespace CalsaLio.Api.Client
{
    public interface IAccounts
    {

        Task<IEnumerable<Models.v1.Account>> GetAll();
        Task<IEnumerable<Models.v1.Account>> GetRecordKeepers();
        Task<IEnumerable<Models.v1.AccountCensusTemplate>> GetAccountCensusTemplates(long accountId);
        Task<IEnumerable<Models.v1.User>> GetUsers(long accountId);
        Task<IEnumerable<Models.v1.Account>> GetByIds(IEnumerable<long> accountIds);
        Task<Models.v1.Account> GetById(long accountId);
        Task<Models.v1.Account> GetSystemAccount();
        Task<IEnumerable<Models.v1.Account>> GetByPlanId(long planId);
        Task<IEnumerable<Models.v1.Workflow>> GetWorkflows(long accountId);
        Task<Models.v1.Account> Add(Models.v1.Account account);
        Task<Models.v1.Account> Update(Models.v1.Account account);
        /// <summary>
        /// Attaching returns the created AccountPlan link, while UnattachPlan reports only a bool.
        /// </summary>
        Task<Models.v1.AccountPlan> AttachPlan(long accountId, long planId);
        Task<bool> UnattachPlan(long accountId, long planId);
        Task<IEnumerable<PlanReference>> GetPlanReferences(long accountId);
        Task<IEnumerable<Models.v1.TemplateWithStepAndFile>> GetTemplates(long accountId);
        Task<IEnumerable<Models.v1.TemplateWithStepAndFile>> GetStepTemplate(long accountId, string StepCode);
        Task<Models.v1.Account> Delete(Models.v1.Account account);
        /// <summary>
        /// With no arguments the search is "ALL_ACCOUNTS", skp is 0 and take is 25, which asks for
        /// the first 25 summaries; skp 25 with take 25 asks for the second page.
        /// </summary>
        Task<RzDataGrid<AccountSummary>> GetAccountSummary(string search = "ALL_ACCOUNTS", int skp = 0, int take = 25, AccountsFilterModel filter = null);
        /// <summary>
        /// Uses the same search and filter defaults as GetAccountSummary, so both calls can be
        /// given identical values.
        /// </summary>
        Task<int> GetAccountSummaryCount(string search = "ALL_ACCOUNTS", AccountsFilterModel filter = null);
    }
}
