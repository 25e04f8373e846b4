/*
 * Authenticates in the same two ways as the admin client but on the "authentication/authenticate"
 * route: a POST carrying email and password, or a GET with no body.
 */
using CalsaLio.Api.Models.v1;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public class Authentication : IAuthentication
    {
        private IHttpService _httpService;

        public Authentication(IHttpService httpService)
        {
            _httpService = httpService;
        }

        /// <summary>
        /// Both overloads declare a nullable result, so callers should be ready for null.
        /// </summary>
        public async Task<AuthenticateResponse?> Authenticate(string email, string password)
        {
            return await _httpService.Post<AuthenticateResponse>("authentication/authenticate", new AuthenticateRequest()
            {
                Email = email,
                Password = password
            });
        }

        public async Task<AuthenticateResponse?> Authenticate()
        {
            return await _httpService.Get<AuthenticateResponse>("authentication/authenticate");
        }
    }
}
