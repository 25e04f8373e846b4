/*
 * Login payload of email and password; both start null when they are not supplied.
 */
namespace CalsaLio.Api.Models.v1
{
    public class AuthenticateRequest
    {
        public string Email { get; set; }

        public string Password { get; set; }
    }
}
