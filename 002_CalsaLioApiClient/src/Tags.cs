/*
 * Lists, fetches, adds and updates tags through IHttpService, with tags addressed by Guid.
 */
using CalsaLio.Api.Models.v1;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
	public class Tags : ITags
	{
		private IHttpService _httpService;

		public Tags(IHttpService httpService)
		{
			_httpService = httpService;
		}

		public async Task<IEnumerable<Tag>> GetAll()
		{
			return await _httpService.Get<IEnumerable<Tag>>($"tags");
		}
		public async Task<Tag> GetById(Guid tagId)
        {
			return await _httpService.Get<Tag>($"tags/{tagId}");
		}
        public async Task<Tag> Add(Tag tag)
        {
            return await _httpService.Post<Tag>($"tags", tag);
        }
		public async Task<Tag> Update(Tag tag)
		{
            // Update puts to the bare "tags" route, so the tag's own id in the body selects the
            // record.
            return await _httpService.Put<Tag>($"tags", tag);
        }
	}
}
