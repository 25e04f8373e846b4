/*
 * Declares three asynchronous password-restoration calls: sending an email from a
 * PasswordRestoreRequest, updating a password, and looking up a PasswordRestorationAttempt. The
 * last two both take a PasswordUpdateModel.
 */
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.CreationalModels;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public interface IDataRestoration
    {
        Task<PasswordRestorationAttempt> SendEmailWithLink(PasswordRestoreRequest request);
        Task<PasswordUpdateModel> UpdatePassword(PasswordUpdateModel model);
        Task<PasswordRestorationAttempt> GetByUserLink(PasswordUpdateModel model);
    }
}
