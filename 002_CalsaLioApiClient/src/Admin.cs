/*
 * Authenticates against the admin route in two ways: by posting an email and password wrapped in
 * an AuthenticateRequest, or by a bare GET that carries no credentials in a body.
 */
using CalsaLio.Api.Models.v1;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public class Admin : IAdmin
    {
        private IHttpService _httpService;

        public Admin(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<AuthenticateResponse?> Authenticate(string email, string password)
        {
            return await _httpService.Post<AuthenticateResponse>("admin/authenticate", new AuthenticateRequest()
            {
                Email = email,
                Password = password
            });
        }

        public async Task<AuthenticateResponse?> Authenticate()
        {
            // What identifies the caller on this GET is left to IHttpService.
            return await _httpService.Get<AuthenticateResponse>("admin/authenticate");
        }
    }
}
