/*
 * Token outcome wrapper: IsSuccess defaults false, and Success and Error both start null.
 */
namespace CalsaLio.Api.Models.v1.Auth0;

public class Auth0TokenResponse
{
    public bool IsSuccess { get; set; } = false;

    public Auth0TokenSuccess Success { get; set; } = null;
    public Auth0TokenError Error { get; set; } = null;
}
