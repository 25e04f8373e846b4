/*
 * Flattens one account-user link with its account name and role text; both strings start null.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class UserRolesViewModel
    {
        public Guid AccountUserId { get; set; }
        public long UserId { get; set; }
        public long AccountId { get; set; }
        public string Account { get; set; }
        public long RoleId { get; set; }
        public string UserRoles { get; set; }
    }
}
