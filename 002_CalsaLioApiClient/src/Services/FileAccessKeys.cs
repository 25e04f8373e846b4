/*
 * Client-side CRUD for file access keys, with each method making one call through the injected
 * HTTP service to the "FileAccessKeys" route. It returns whatever that service deserializes. One
 * extra lookup fetches a key reserved for the wasm client.
 */
using CalsaLio.Api.Models.v1;

namespace CalsaLio.Api.Client.Services
{
    public class FileAccessKeys : IFileAccessKeys
    {
        private IHttpService _httpService;

        public FileAccessKeys(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<FileAccessKey>> GetAll()
        {
            return await _httpService.Get<IEnumerable<FileAccessKey>>("FileAccessKeys");
        }

        public async Task<FileAccessKey?> GetById(Guid fileAccessKeyId)
        {
            return await _httpService.Get<FileAccessKey?>($"FileAccessKeys/{fileAccessKeyId}");
        }

        /// <summary>
        /// "wasm" is a fixed route segment, not a key id, so this reaches a different endpoint from
        /// GetById.
        /// </summary>
        public async Task<FileAccessKey?> GetWasmAccessKey()
        {
            return await _httpService.Get<FileAccessKey?>($"FileAccessKeys/wasm");
        }

        public async Task<FileAccessKey?> Add(FileAccessKey fileAccessKey)
        {
            return await _httpService.Post<FileAccessKey?>("FileAccessKeys", fileAccessKey);
        }

        public async Task<FileAccessKey?> Update(FileAccessKey fileAccessKey)
        {
            return await _httpService.Put<FileAccessKey?>("FileAccessKeys", fileAccessKey);
        }

        /// <summary>
        /// The response is read as FileAccessKey but discarded; callers only learn of failure
        /// through what the HTTP service throws.
        /// </summary>
        public async Task Delete(Guid fileAccessKeyId)
        {
            await _httpService.Delete<FileAccessKey>($"FileAccessKeys/{fileAccessKeyId}");
        }
    }
}
