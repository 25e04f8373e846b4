/*
 * Three POST calls for password restoration, each to a "datarestoration" route through the
 * injected IHttpService: the restore request, the password update, and the lookup by user link.
 */
using System;
using System.Threading.Tasks;
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Commands;
using CalsaLio.Api.Models.v1.CreationalModels;
using CalsaLio.Api.Models.v1.OutputModels;

namespace CalsaLio.Api.Client.Services
{
    public class DataRestoration : IDataRestoration
    {
        private IHttpService _httpService;

        public DataRestoration(IHttpService httpService)
        {
            _httpService = httpService;
        }

        

        public async Task<PasswordRestorationAttempt> SendEmailWithLink(PasswordRestoreRequest request)
        {
            return await _httpService.Post<PasswordRestorationAttempt>("datarestoration", request);
        }   
        public async Task<PasswordUpdateModel> UpdatePassword(PasswordUpdateModel model)
        {
            return await _httpService.Post<PasswordUpdateModel>("datarestoration/password", model);
        }
        /// <summary>
        /// Takes the same PasswordUpdateModel as UpdatePassword but deserializes the response as a
        /// PasswordRestorationAttempt.
        /// </summary>
        public async Task<PasswordRestorationAttempt> GetByUserLink(PasswordUpdateModel model)
        {
            return await _httpService.Post<PasswordRestorationAttempt>("datarestoration/GetByUserLink", model);
        }

    }
}
