using System.Text.Json.Serialization;

namespace CalsaLio.Api.Models.v1.Auth0;

/// <summary>
/// The token endpoint's answer when the grant is refused.
/// </summary>
public class Auth0TokenError
{
    [JsonPropertyName("error")]
    public string Error { get; set; } = "";

    [JsonPropertyName("error_description")]
    public string ErrorDescription { get; set; } = "";
}
