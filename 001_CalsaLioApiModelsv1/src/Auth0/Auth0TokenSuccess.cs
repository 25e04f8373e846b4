using System.Text.Json.Serialization;

namespace CalsaLio.Api.Models.v1.Auth0;

/// <summary>
/// The token endpoint's answer when the grant succeeds.
/// </summary>
public class Auth0TokenSuccess
{
    [JsonPropertyName("access_token")]
    public string AccessToken { get; set; } = "";

    [JsonPropertyName("token_type")]
    public string TokenType { get; set; } = "";

    /// <summary>
    /// Seconds until the access token expires.
    /// </summary>
    [JsonPropertyName("expires_in")]
    public int ExpiresIn { get; set; }
}
