/*
 * Carries an email and a user link, both of which default to empty strings.
 */
namespace CalsaLio.Api.Models.v1.CreationalModels
{
    public class PasswordRestoreRequest
    {
        public string Email { get; set; } = string.Empty;
        public string UserLink { get; set; } = string.Empty;
    }
}
