/*
 * Wraps the account endpoints of the API in typed async calls. Each call builds a relative route
 * and sends it through the single IHttpService supplied at construction. Most methods make one
 * GET, POST, PUT or DELETE and return the response as is. GetAccountSummary and
 * GetAccountSummaryCount add the same optional filter parameters to a query string, so a grid can
 * ask for one page and for the total under matching criteria. No state is kept beyond the service
 * reference, so the calls can be made in any order.
 */
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Accounts;
using CalsaLio.Api.Models.v1.Commands;
using CalsaLio.Api.Models.v1.PlanModels;
using CalsaLio.Api.Models.v1.Radzen;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading.Tasks;
namespace CalsaLio.Api.Client
{
    public class Accounts : IAccounts
    {
        /// <summary>
        /// Set once in the constructor and used by every method; the class holds no other state.
        /// </summary>
        private IHttpService _httpService;
        public Accounts(IHttpService httpService)
        {
            _httpService = httpService;
        }
        public async Task<IEnumerable<Account>> GetAll()
        {
            return await _httpService.Get<IEnumerable<Account>>($"accounts");
        }
        public async Task<IEnumerable<Account>> GetRecordKeepers()
        {
            return await _httpService.Get<IEnumerable<Account>>($"accounts/recordkeepers");
        }
        public async Task<IEnumerable<AccountCensusTemplate>> GetAccountCensusTemplates(long accountId)
        {
            return await _httpService.Get<IEnumerable<AccountCensusTemplate>>($"accounts/{accountId}/censustemplates");
        }
        public async Task<IEnumerable<User>> GetUsers(long accountId)
        {
            return await _httpService.Get<IEnumerable<User>>($"accounts/{accountId}/users");
        }
        public async Task<IEnumerable<Account>> GetByIds(IEnumerable<long> accountIds)
        {
            // Joins the ids with commas into one path segment, e.g. 3, 7 and 12 give
            // "accounts/byIds/3,7,12"; an empty sequence leaves the path ending in "byIds/".
            var ids = String.Join(",", accountIds);
            return await _httpService.Get<IEnumerable<Account>>($"accounts/byIds/{ids}");
        }
        public async Task<Account> GetById(long accountId)
        {
            // Starts as null so that any failure of the GET below yields null instead of an
            // exception.
            var result = default(Account);
            try
            {
                result = await _httpService.Get<Account>($"accounts/{accountId}");
            }
            catch (Exception ex)
            {
                // The exception is only written to the console and swallowed, so callers must
                // treat a null result as either not found or failed.
                Console.WriteLine(ex.Message);
            }
            return result;
        }
        public async Task<Account> GetSystemAccount()
        {
            return await _httpService.Get<Account>($"accounts/system");
        }
        public async Task<Account> Add(Account account)
        {
            return await _httpService.Post<Account>($"accounts", account);
        }
        public async Task<Account> Update(Account account)
        {
            return await _httpService.Put<Account>($"accounts", account);

        }
        public async Task<Account> Delete(Account account)
        {
            // Soft delete: sets Deleted on the caller's own object and sends it through the same
            // PUT as Update, so the flag stays set on that instance even if the request fails.
            account.Deleted = true;
            return await _httpService.Put<Account>($"accounts", account);
        }
        public async Task<AccountPlan> AttachPlan(long accountId, long planId)
        {
            // Attaching needs no body, so null is posted and the plan and account are identified
            // only by the route.
            return await _httpService.Post<AccountPlan>($"accounts/{accountId}/plans/{planId}/attach", null);
        }

        public async Task<bool> UnattachPlan(long accountId, long planId)
        {
            // The server's reply is read as a bool and returned unchanged.
            return await _httpService.Delete<bool>($"accounts/{accountId}/plans/{planId}/unattach");
        }

        public async Task<IEnumerable<TemplateWithStepAndFile>> GetTemplates(long accountId)
        {
            return await _httpService.Get<IEnumerable<TemplateWithStepAndFile>>($"accounts/{accountId}/templates");
        }

        /// <summary>
        /// Builds the paged summary query; with defaults and no filter it requests
        /// "accounts/accountsummary/0/25?search=ALL_ACCOUNTS". The search text is URL-encoded.
        /// </summary>
        public async Task<RzDataGrid<AccountSummary>> GetAccountSummary(string search = "ALL_ACCOUNTS", int skip = 0, int take = 25, AccountsFilterModel filter = null)
        {
            // Skip and take are path segments, e.g. skip 50 and take 25 with search "north"
            // request "accounts/accountsummary/50/25?search=north" before any filter parameters
            // are added.
            var request = new StringBuilder($"accounts/accountsummary/{skip}/{take}?search={WebUtility.UrlEncode(search)}");

            // A null filter sends only paging and search; each filter value is appended only when
            // it is set, so unset bounds never reach the server.
            if (filter != null)
            {
                if (filter.MinContactsNumber.HasValue)
                {
                    // nameof makes the query key the property name, so renaming MinContactsNumber
                    // changes the key the server receives; a value of 2 appends
                    // "&MinContactsNumber=2".
                    request.Append($"&{nameof(filter.MinContactsNumber)}={filter.MinContactsNumber}");
                }

                if (filter.MaxContactsNumber.HasValue)
                {
                    request.Append($"&{nameof(filter.MaxContactsNumber)}={filter.MaxContactsNumber}");
                }

                if (filter.MinAssociatedPlansNumber.HasValue)
                {
                    request.Append($"&{nameof(filter.MinAssociatedPlansNumber)}={filter.MinAssociatedPlansNumber}");
                }

                if (filter.MaxAssociatedPlansNumber.HasValue)
                {
                    request.Append($"&{nameof(filter.MaxAssociatedPlansNumber)}={filter.MaxAssociatedPlansNumber}");
                }

                if (filter.AccountTypeIds != null)
                {
                    // The key repeats once per id, e.g. ids 1 and 4 append
                    // "&AccountTypeIds=1&AccountTypeIds=4"; an empty list adds nothing.
                    foreach (var accountTypeId in filter.AccountTypeIds)
                    {
                        request.Append($"&{nameof(filter.AccountTypeIds)}={accountTypeId}");
                    }
                }
            }

            return await _httpService.Get<RzDataGrid<AccountSummary>>(request.ToString());
        }

		public async Task<IEnumerable<Workflow>> GetWorkflows(long accountId)
        {
            return await _httpService.Get<IEnumerable<Workflow>>($"accounts/{accountId}/workflows");
        }

        /// <summary>
        /// Counts the rows matching the same search and filter as GetAccountSummary, without
        /// paging; its parameter building mirrors that method, so a change to one query string
        /// needs the same change in the other to keep page and total consistent.
        /// </summary>
        public async Task<int> GetAccountSummaryCount(string search = "ALL_ACCOUNTS", AccountsFilterModel? filter = null)
        {
            var request = new StringBuilder($"accounts/accountsummary/count?search={WebUtility.UrlEncode(search)}");

            if (filter != null)
            {
                if (filter.MinContactsNumber.HasValue)
                {
                    request.Append($"&{nameof(filter.MinContactsNumber)}={filter.MinContactsNumber}");
                }

                if (filter.MaxContactsNumber.HasValue)
                {
                    request.Append($"&{nameof(filter.MaxContactsNumber)}={filter.MaxContactsNumber}");
                }

                if (filter.MinAssociatedPlansNumber.HasValue)
                {
                    request.Append($"&{nameof(filter.MinAssociatedPlansNumber)}={filter.MinAssociatedPlansNumber}");
                }

                if (filter.MaxAssociatedPlansNumber.HasValue)
                {
                    request.Append($"&{nameof(filter.MaxAssociatedPlansNumber)}={filter.MaxAssociatedPlansNumber}");
                }

                if (filter.AccountTypeIds != null)
                {
                    foreach (var accountTypeId in filter.AccountTypeIds)
                    {
                        request.Append($"&{nameof(filter.AccountTypeIds)}={accountTypeId}");
                    }
                }
            }

            return await _httpService.Get<int>(request.ToString());
        }

        public async Task<IEnumerable<PlanReference>> GetPlanReferences(long accountId)
        {
            return await _httpService.Get<IEnumerable<PlanReference>>($"accounts/{accountId}/plans/references");
        }

        public async Task<IEnumerable<Account>> GetByPlanId(long planId)
        {
            // The plan id fills the segment after "accounts/", e.g. plan 9 requests
            // "accounts/9/accounts".
            return await _httpService.Get<IEnumerable<Account>>($"accounts/{planId}/accounts");
        }

        public async Task<IEnumerable<TemplateWithStepAndFile>> GetStepTemplate(long accountId, string StepCode)
        {
            // StepCode is placed in the path as given, e.g. code "S1" for account 5 requests
            // "accounts/5/templates/S1".
            return await _httpService.Get<IEnumerable<TemplateWithStepAndFile>>($"accounts/{accountId}/templates/{StepCode}");
        }
    }
}
