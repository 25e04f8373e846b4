/*
 * Read-only client for email types; each method issues a GET through IHttpService and returns the
 * deserialized list or single item.
 */
using CalsaLio.Api.Models.v1;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public class EmailTypes : IEmailTypes
    {

        private IHttpService _httpService;

        public EmailTypes(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<EmailType>> GetAll()
        {
            return await _httpService.Get<IEnumerable<EmailType>>($"emailtypes");
        }

        public async Task<EmailType> GetById(int emailTypeId)
        {
            // The int id is the final segment, e.g. 2 gives "emailtypes/2".
            return await _httpService.Get<EmailType>($"emailtypes/{emailTypeId}");
        }

    }
}
