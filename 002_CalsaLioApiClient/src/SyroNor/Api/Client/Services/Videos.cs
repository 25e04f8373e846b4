/*
 * Typed calls for the Video resource. Each call is one request through the injected IHttpService
 * to a path under Video. Lookups by notice id and by code use their own sub-paths.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CalsaLio.Api.Client;
using CalsaLio.Api.Models.v1;
using SyroNor.Api.Client;

namespace SyroNor.Api.Client.Services
{
    public class Videos : IVideo
    {
        private IHttpService _httpService;

        public Videos(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<Video>> GetAll()
        {
            return await _httpService.Get<IEnumerable<Video>>("Video");
        }
        public async Task<Video> GetById(Guid VideoId)
        {
            return await _httpService.Get<Video>($"Video/{VideoId}");
        }

        public async Task<Video> Add(Video Video)
        {
            return await _httpService.Post<Video>("Video", Video);
        }

        public async Task<Video> Update(Video Video)
        {
            return await _httpService.Put<Video>("Video", Video);
        }
        /// <summary>
        /// The reply is parsed into Video and then discarded, so failures surface as an
        /// HttpRequestException.
        /// </summary>
        public async Task Delete(Guid VideoId)
        {
            await _httpService.Delete<Video>($"Video/{VideoId}");
        }
        public async Task<Video> GetbyCode(string Code)
        {
            return await _httpService.Get<Video>("Video/GetbyCode/" + Code);
        }

        /// <summary>
        /// The Guid is interpolated in its default hyphenated form, giving
        /// Video/GetByNoticeId/{id}.
        /// </summary>
        public async Task<IEnumerable<Video>> GetByNoticeId(Guid noticeId)
        {
            return await _httpService.Get<IEnumerable<Video>>($"Video/GetByNoticeId/{noticeId}");
        }
    }
}
