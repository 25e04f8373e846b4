/*
 * Adds an account id and a role id to the User fields.
 */
namespace CalsaLio.Api.Models.v1
{
    public class UserwithUserInvite : User
    {
        public long AccountId { get; set; }
        public long RoleId { get; set; }
    }
}
