namespace CalsaLio.Api.Models.v1;

/// <summary>
/// The signed-in user with their roles, and the token that the caller sets on the client.
/// </summary>
public class AuthenticateResponse
{
    public User User { get; set; } = new User();
    public IEnumerable<Role> Roles { get; set; } = new List<Role>();
    public string Token { get; set; } = "";
}
