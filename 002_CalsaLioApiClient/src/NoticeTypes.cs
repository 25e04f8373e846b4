using CalsaLio.Api.Models.v1;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
	/// <summary>
	/// Read-only client for notice types.
	/// </summary>
	public class NoticeTypes : INoticeTypes
    {
		
		private IHttpService _httpService;

		public NoticeTypes(IHttpService httpService)
		{
			_httpService = httpService;
		}

		/// <summary>
		/// Get all notice types
		/// </summary>
		public async Task<IEnumerable<NoticeType>> GetAll()
		{
			return await _httpService.Get<IEnumerable<NoticeType>>($"noticetypes");
		}

		/// <summary>
		/// Get a notice type by its id
		/// </summary>
		public async Task<NoticeType> GetById(long noticeTypeId)
		{
			// Notice type ids are long values put directly into the route.
			return await _httpService.Get<NoticeType>($"noticetypes/{noticeTypeId}");
		}
    }
}
