/*
 * Adds audience and grant type to the inherited token request, serialized by System.Text.Json
 * under snake_case names.
 */
using System.Text.Json.Serialization;

namespace CalsaLio.Api.Models.v1.Auth0;

public class Auth0ClientCredentials : Auth0ClientCredentialsTokenRequest
{
    [JsonPropertyName("audience")]
    public string Audience { get; set; } = "";

    [JsonPropertyName("grant_type")]
    public string GrantType { get; set; } = "";
}
