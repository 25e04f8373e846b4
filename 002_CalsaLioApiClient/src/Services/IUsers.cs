/*
 * Asynchronous contract for user records and their links to accounts, roles and invites. Users are
 * found by long id, by email or by Auth0 id. Role removal goes through an AccountUser Guid. Two
 * paged reads return RzDataGrid pages, and GetUserSummaryCount takes the same account id and
 * filter as GetUserSummary.
 */
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Commands;
using CalsaLio.Api.Models.v1.Radzen;
using CalsaLio.Api.Models.v1.Users;

namespace CalsaLio.Api.Client.Services;
public interface IUsers
{
  Task<IEnumerable<User>> GetAll();
  Task<IEnumerable<User>> GetByIds(IEnumerable<long> planIds);
  Task<IEnumerable<Account>> GetAccounts(long userId);
  Task<IEnumerable<AccountUser>> GetAccountAccess(long userId);
  Task<User> GetById(long userId);
  Task<User> GetByEmail(string email);
  Task<User> GetByAuth0ID(string auth0ID);
  /// <summary>
  /// Same Auth0 id lookup as GetByAuth0ID, but it returns an AuthenticateResponse instead of a
  /// User.
  /// </summary>
  Task<AuthenticateResponse> GetUserWithRoleByAuth0Id(string auth0ID);
  Task<User> Add(User user);
  Task<User> Update(User user);
  Task<User> PasswordReset(User user);
  Task<UpdateUserProfile> UpdateUserProfile(UpdateUserProfile user);
  Task Delete(long userId);
  Task Delete(User user);
  Task<IEnumerable<UserRolesViewModel>> GetUserRolesbyUserIdAndAccountId(long userId, long AccountId);
  Task<AccountUser> AddAccountUser(UserRolesViewModel model);

  Task<AccountUser> RemoveRole(Guid AccountUserId);

  Task<UserwithUserInvite> InviteUser(UserwithUserInvite model);
  
  Task<bool> ResendInviteUser(long userId);

  Task<UserInvite> GetUserInvite(Guid userInviteId);

  /// <summary>
  /// By default this reads the first 25 rows with a null filter.
  /// </summary>
  Task<RzDataGrid<UserSummary>> GetUserSummary(long accountId, int skip = 0, int take = 25, UserFilterModel filter = null);

  Task<int> GetUserSummaryCount(long accountId, UserFilterModel filter = null);

  /// <summary>
  /// For team management
  /// </summary>
  Task<RzDataGrid<TeamManagementView>> GetUsersByManagerIdAndAccountId(long accountId, long managerId,
    string search = "ALL_USERS", int skip = 0, int take = 10);
}
