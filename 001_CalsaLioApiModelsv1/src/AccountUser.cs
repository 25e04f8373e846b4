/*
 * Joins a user to an account under a role id. The row id starts as Guid.Empty rather than as a new
 * Guid.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class AccountUser
    {
        public Guid AccountUserId { get; set; } = Guid.Empty;
        public long AccountId { get; set; }
        public long UserId { get; set; }
        public long RoleId { get; set; }
    }
}
