/*
 * Asynchronous contract for UserInvite records keyed by Guid, including lookup and acceptance of
 * an invite by its id.
 */
using CalsaLio.Api.Models.v1;

namespace CalsaLio.Api.Client.Services;

public interface IUsersInvite
{
  Task<IEnumerable<UserInvite>> GetAll();
  Task<UserInvite> GetById(Guid userId);
  Task<UserInvite> Add(UserInvite user);
  Task<UserInvite> Update(UserInvite user);
  Task Delete(Guid userId);
  Task Delete(UserInvite user);
  Task<UserInvite> GetUserInvite(Guid InviteId);
  /// <summary>
  /// Acceptance takes the invite id together with a User model and returns the UserInvite.
  /// </summary>
  Task<UserInvite> AcceptInviteAsync(Guid InviteId, User model);
}
