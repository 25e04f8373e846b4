/*
 * Declares asynchronous authentication, either with an email and password or with no arguments.
 */
using System.Threading.Tasks;
using CalsaLio.Api.Models.v1;

namespace CalsaLio.Api.Client
{
    public interface IAdmin
    {
        Task<AuthenticateResponse> Authenticate(string email, string password);
        Task<AuthenticateResponse> Authenticate();
    }
}
