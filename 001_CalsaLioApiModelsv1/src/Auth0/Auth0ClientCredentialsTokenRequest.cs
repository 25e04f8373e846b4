using System.Text.Json.Serialization;

namespace CalsaLio.Api.Models.v1.Auth0;

/// <summary>
/// The client-credentials grant's own fields, sent to the token endpoint.
/// </summary>
public class Auth0ClientCredentialsTokenRequest
{
    [JsonPropertyName("client_id")]
    public string ClientId { get; set; } = "";

    [JsonPropertyName("client_secret")]
    public string ClientSecret { get; set; } = "";
}
