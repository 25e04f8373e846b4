/*
 * Pairs a personal link with a password; both default to empty strings.
 */
namespace CalsaLio.Api.Models.v1.CreationalModels
{
    public class PasswordUpdateModel
    {
        public string PersonalLink { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
    }
}
