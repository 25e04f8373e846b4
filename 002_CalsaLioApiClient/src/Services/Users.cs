/*
 * Client for user endpoints. Each method builds a route under "users", sometimes with ids, paging
 * values or encoded query parameters, and hands it with any body to the injected IHttpService.
 * Beyond CRUD it covers lookups by email or external id, account access, role assignment,
 * invitations and paged grids. The paged summary methods pair with a count method that builds its
 * query from the same filter the same way. A change to the filter handling must therefore be made
 * in both, or a grid's rows and total can disagree.
 */
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Commands;
using CalsaLio.Api.Models.v1.Radzen;
using CalsaLio.Api.Models.v1.Users;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public class Users : IUsers
    {
        private IHttpService _httpService;

        public Users(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<User>> GetAll()
        {
            return await _httpService.Get<IEnumerable<User>>($"users");
        }
        public async Task<IEnumerable<User>> GetByIds(IEnumerable<long> userIds)
        {
            // The ids go in the POST body rather than in the URL, so a long list does not lengthen
            // the route.
            return await _httpService.Post<IEnumerable<User>>($"users/byIds", userIds);
        }

        public async Task<User> GetById(long userId)
        {
            return await _httpService.Get<User>($"users/{userId}");
        }
        public async Task<User> GetByEmail(string email)
        {
            // The email is escaped, so characters that have meaning in a URL stay part of it.
            return await _httpService.Get<User>("users/GetByEmail/" + Uri.EscapeDataString(email));
        }

        public async Task<User> GetByAuth0ID(string auth0ID)
        {
            return await _httpService.Get<User>("users/GetByAuth0ID/" + auth0ID);
        }

        public async Task<AuthenticateResponse> GetUserWithRoleByAuth0Id(string auth0ID)
        {
            return await _httpService.Get<AuthenticateResponse>("users/GetUserWithRoleByAuth0Id/" + auth0ID);
        }

        public async Task<IEnumerable<Account>> GetAccounts(long userId)
        {
            return await _httpService.Get<IEnumerable<Account>>($"users/{userId}/accounts");
        }

        public async Task<IEnumerable<AccountUser>> GetAccountAccess(long userId)
        {
            return await _httpService.Get<IEnumerable<AccountUser>>($"users/{userId}/accounts/access");
        }

        public async Task<User> Add(User user)
        {
            return await _httpService.Post<User>($"users", user);
        }

        public async Task<User> Update(User user)
        {
            return await _httpService.Put<User>($"users", user);
        }

        public async Task<User> PasswordReset(User user)
        {
            // Posts the whole User to its own route instead of going through Update.
            return await _httpService.Post<User>($"users/PasswordReset", user);
        }
        public async Task<UpdateUserProfile> UpdateUserProfile(UpdateUserProfile user)
        {
            return await _httpService.Post<UpdateUserProfile>($"users/UpdateUserProfile", user);
        }

        public async Task Delete(long userId)
        {
            await _httpService.Delete<User>($"users/{userId}");
        }

        public async Task Delete(User user)
        {
            // Only UserId is read, and a null user throws before any request.
            await Delete(user.UserId);
        }
        public async Task<IEnumerable<UserRolesViewModel>> GetUserRolesbyUserIdAndAccountId(long userId,long AccountId)
        {
            // The account id comes before the user id in the path, which is the reverse of the
            // parameter order. For example, user 9 in account 3 gives "users/3/UserRoles/9".
            return await _httpService.Get<IEnumerable<UserRolesViewModel>>($"users/{AccountId}/UserRoles/{userId}");
        }
        public async Task<AccountUser> AddAccountUser(UserRolesViewModel model)
        {
            return await _httpService.Post<AccountUser>($"users/addAccountUserRole", model);
        }
        public async Task<AccountUser> RemoveRole(Guid AccountUserId)
        {
            // Unlike the Delete methods, this one returns the deserialized reply of the DELETE.
            return await _httpService.Delete<AccountUser>($"users/RemoveAccountUserRole/{AccountUserId}");

        }
        public async Task<UserwithUserInvite> InviteUser(UserwithUserInvite model)
        {
            return await _httpService.Post<UserwithUserInvite>($"users/UserInvitation", model);
        }
        public async Task<UserInvite> GetUserInvite(Guid userInviteId)
        {
            return await _httpService.Get<UserInvite>($"users/GetUserInvite/{userInviteId}");
        }
        /// <summary>
        /// Paging is part of the path; with the defaults, account 7 gives
        /// "users/7/GetUserSummary/0/25". Filter values are URL-encoded.
        /// </summary>
        public async Task<RzDataGrid<UserSummary>> GetUserSummary(long accountId, int skip = 0, int take = 25,UserFilterModel filter=null)
        {
            // Paging is part of the path, so skip and take are always sent, even at their
            // defaults.
            StringBuilder sb=new StringBuilder ($"users/{accountId}/GetUserSummary/{skip}/{take}");
            if (filter != null)
            {
                // '?' is added for any non-null filter. A filter whose three fields are all null
                // therefore leaves a bare trailing '?'.
                sb.Append("?");
                // Tracks whether a pair has already been written, so '&' goes only between pairs.
                // For example, EmailSearch "a b" with PhoneSearch "555" gives
                // "?EmailSearch=a+b&PhoneSearch=555".
                bool isAppendAnd = false;
                // Only null skips a field; an empty string is still sent, as "FullNameSearch=".
                if (filter.FullNameSearch != null)
                {
                    if(isAppendAnd)
                    sb.Append("&");
                    sb.Append($"FullNameSearch={WebUtility.UrlEncode(filter.FullNameSearch)}");
                    isAppendAnd = true;
                }
                if (filter.EmailSearch != null)
                {
                    if (isAppendAnd)
                    sb.Append("&");
                    sb.Append($"EmailSearch={WebUtility.UrlEncode(filter.EmailSearch)}");
                    isAppendAnd = true;
                }
                if (filter.PhoneSearch != null)
                {
                    if (isAppendAnd)
                    sb.Append("&");
                    sb.Append($"PhoneSearch={WebUtility.UrlEncode(filter.PhoneSearch)}");
                    isAppendAnd = true;
                }
            }
            return await _httpService.Get<RzDataGrid<UserSummary>>(sb.ToString());
        }
        public async Task<int> GetUserSummaryCount(long accountId, UserFilterModel filter = null)
        {
            // Uses the same filter rules as GetUserSummary but has no paging segment, since only
            // the total under that filter is requested.
            StringBuilder sb = new StringBuilder($"users/{accountId}/GetUserSummary/count");
            if (filter != null)
            {
                // As in GetUserSummary, a non-null filter with no fields set produces "count?".
                sb.Append("?");
                bool isAppendAnd=false;
                if (filter.FullNameSearch != null)
                {
                    if (isAppendAnd)
                    sb.Append("&");
                    sb.Append($"FullNameSearch={WebUtility.UrlEncode(filter.FullNameSearch)}");
                    isAppendAnd = true;
                }
                if (filter.EmailSearch != null)
                {
                    if (isAppendAnd)
                    sb.Append("&");
                    sb.Append($"EmailSearch={WebUtility.UrlEncode(filter.EmailSearch)}");
                    isAppendAnd = true;
                }
                if (filter.PhoneSearch != null)
                {
                    if (isAppendAnd)
                    sb.Append("&");
                    sb.Append($"PhoneSearch={WebUtility.UrlEncode(filter.PhoneSearch)}");
                    isAppendAnd = true;
                }
            }
            return await _httpService.Get<int>(sb.ToString());
        }
        public async Task<bool> ResendInviteUser(long userId)
        {
            // The bare user id is the POST body, not part of the route.
            return await _httpService.Post<bool>($"users/ResendUserInvitation", userId);

        }
        /// <summary>
        /// search defaults to "ALL_USERS" and is URL-encoded into the query string.
        /// </summary>
        public async Task<RzDataGrid<TeamManagementView>> GetUsersByManagerIdAndAccountId(long accountId,long managerId,string search= "ALL_USERS",int skip = 0, int take = 10)
        {
            // With the defaults, account 2 and manager 5 give
            // "users/GetUsersByManagerIdAndAccountId/2/5/0/10?search=ALL_USERS".
            StringBuilder sb = new StringBuilder($"users/GetUsersByManagerIdAndAccountId/{accountId}/{managerId}/{skip}/{take}?search={WebUtility.UrlEncode(search)}");
               
            return await _httpService.Get<RzDataGrid<TeamManagementView>>(sb.ToString());
        }
    }
}
