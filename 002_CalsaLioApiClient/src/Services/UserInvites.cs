/*
 * Client for user invitations that turns each call into a route under "userinvite" and forwards
 * it, with any body, to the injected IHttpService. The Delete overload that takes an invite passes
 * its id to the other overload. Accepting an invite puts the invite id in the path and sends a
 * User as the body. Invites are keyed by Guid rather than by a long.
 */
using CalsaLio.Api.Models.v1;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public class UserInvites:IUsersInvite
    {
        private IHttpService _httpService;
        public UserInvites(IHttpService httpService)
        {
            _httpService = httpService;
        }
        public async Task<IEnumerable<UserInvite>> GetAll()
        {
            return await _httpService.Get<IEnumerable<UserInvite>>($"userinvite");
        }
        public async Task<UserInvite> GetById(Guid userInviteId)
        {
            // The Guid is written in its default hyphenated form, so the route reads "userinvite/"
            // followed by that text.
            return await _httpService.Get<UserInvite>($"userinvite/{userInviteId}");
        }

        public async Task<UserInvite> Add(UserInvite userinvite)
        {
            return await _httpService.Post<UserInvite>($"userinvite", userinvite);
        }

        public async Task<UserInvite> Update(UserInvite userinvite)
        {
            // PUT goes to the collection route; only the body identifies which invite changes.
            return await _httpService.Put<UserInvite>($"userinvite", userinvite);
        }

        public async Task Delete(Guid userInviteId)
        {
            await _httpService.Delete<UserInvite>($"userinvite/{userInviteId}");
        }

        public async Task Delete(UserInvite userinvite)
        {
            // A null invite throws before any request is made.
            await Delete(userinvite.UserInviteId);
        }
        /// <summary>
        /// Unlike the other calls here, this one goes to the users route rather than "userinvite";
        /// Users.GetUserInvite calls the same path.
        /// </summary>
        public async Task<UserInvite> GetUserInvite(Guid userInviteId)
        {
            return await _httpService.Get<UserInvite>($"users/GetUserInvite/{userInviteId}");
        }
        public async Task<UserInvite> AcceptInviteAsync(Guid InviteId,User model)
        {
            // The invite id travels in the path while the User model is the PUT body, and the
            // reply is read as a UserInvite.
            return await _httpService.Put<UserInvite>($"userinvite/AcceptInvite/{InviteId}",model);
        }
    }
}
