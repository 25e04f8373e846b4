/*
 * Read-only client for recipient types that issues GETs through IHttpService for the full list or
 * one type by id.
 */
using CalsaLio.Api.Models.v1;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
	public class RecipientTypes : IRecipientTypes
    {
		
		private IHttpService _httpService;

		public RecipientTypes(IHttpService httpService)
		{
			_httpService = httpService;
		}

		public async Task<IEnumerable<RecipientType>> GetAll()
		{
			return await _httpService.Get<IEnumerable<RecipientType>>($"recipienttypes");
		}
		
		public async Task<RecipientType> GetById(int stepTypeId)
		{
			// The stepTypeId argument fills the recipient type route, e.g. 3 gives
			// "recipienttypes/3".
			return await _httpService.Get<RecipientType>($"recipienttypes/{stepTypeId}");
		}
    }
}
