/*
 * Read-only client for encoding file types; each method sends a GET through the injected
 * IHttpService and returns the deserialized list or single type.
 */
using CalsaLio.Api.Models.v1;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public class EncodingFileTypes : IEncodingFileTypes
    {

        private IHttpService _httpService;

        public EncodingFileTypes(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<EncodingFileType>> GetAll()
        {
            return await _httpService.Get<IEnumerable<EncodingFileType>>($"EncodingFileTypes");
        }

        public async Task<EncodingFileType> GetById(int EncodingFileTypeId)
        {
            // The int id becomes the last path segment, e.g. 6 requests "EncodingFileTypes/6".
            return await _httpService.Get<EncodingFileType>($"EncodingFileTypes/{EncodingFileTypeId}");
        }
    }
}
