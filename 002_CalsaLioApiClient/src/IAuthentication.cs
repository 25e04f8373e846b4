/*
 * Declares asynchronous authentication with an email and password or with no arguments, in the
 * same shapes as IAdmin.
 */
using System.Threading.Tasks;
using CalsaLio.Api.Models.v1;

namespace CalsaLio.Api.Client
{
    public interface IAuthentication
    {
        Task<AuthenticateResponse> Authenticate(string email, string password);
        Task<AuthenticateResponse> Authenticate();
    }
}
