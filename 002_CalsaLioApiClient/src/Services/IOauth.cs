/*
 * Declares one awaitable call that turns a client-credentials token request model into a token
 * response model.
 */
using CalsaLio.Api.Models.v1.Auth0;

namespace CalsaLio.Api.Client.Services;

public interface IOauth
{
    Task<Auth0TokenResponse> Token(Auth0ClientCredentialsTokenRequest tokenRequest);
}
