/*
 * Obtains an Auth0 token by posting a client-credentials request through the injected
 * IHttpService.
 */
using CalsaLio.Api.Models.v1.Auth0;

namespace CalsaLio.Api.Client.Services;

/// <summary>
/// Oauth token client
/// </summary>
public class Oauth : IOauth
{
    private IHttpService _httpService;
        
    public Oauth(IHttpService httpService)
    {
        _httpService = httpService;
    }

    /// <summary>
    /// Requests Token
    /// </summary>
    public async Task<Auth0TokenResponse> Token(Auth0ClientCredentialsTokenRequest tokenRequest)
    {
        // The request model is the POST body to the relative "oauth/token" route, and the response
        // is read as Auth0TokenResponse.
        return await _httpService.Post<Auth0TokenResponse>("oauth/token", tokenRequest);
    }
}
