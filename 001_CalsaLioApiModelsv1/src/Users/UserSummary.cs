namespace CalsaLio.Api.Models.v1.Users;

/// <summary>
/// Grid row for one user of an account.
/// </summary>
public class UserSummary
{
    public long UserId { get; set; }
    public string FullName { get; set; } = "";
    public string Email { get; set; } = "";
    public string Phone { get; set; } = "";
}
