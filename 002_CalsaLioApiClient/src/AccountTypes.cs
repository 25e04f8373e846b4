/*
 * Read-only client for account types that turns each call into a GET through the shared
 * IHttpService and returns what that service deserializes.
 */
using CalsaLio.Api.Models.v1;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public class AccountTypes : IAccountTypes
    {

        private IHttpService _httpService;

        public AccountTypes(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<AccountType>> GetAll()
        {
            return await _httpService.Get<IEnumerable<AccountType>>($"accounttypes");
        }

        public async Task<AccountType> GetById(long accountTypeId)
        {
            // The numeric id becomes the last path segment, so id 7 requests "accounttypes/7".
            return await _httpService.Get<AccountType>($"accounttypes/{accountTypeId}");
        }
        
    }
}
