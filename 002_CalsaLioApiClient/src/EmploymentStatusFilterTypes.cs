/*
 * Read-only client for employment status filter types; both methods send a GET through
 * IHttpService and return the deserialized list or single item.
 */
using CalsaLio.Api.Models.v1;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
	public class EmploymentStatusFilterTypes : IEmploymentStatusFilterTypes
    {
		
		private IHttpService _httpService;

		public EmploymentStatusFilterTypes(IHttpService httpService)
		{
			_httpService = httpService;
		}

		public async Task<IEnumerable<EmploymentStatusFilterType>> GetAll()
		{
			return await _httpService.Get<IEnumerable<EmploymentStatusFilterType>>($"employmentStatusFilterTypes");
		}
		
		public async Task<EmploymentStatusFilterType> GetById(int filterTypeId)
		{
			// The int id becomes the last segment, e.g. 4 requests
			// "employmentStatusFilterTypes/4".
			return await _httpService.Get<EmploymentStatusFilterType>($"employmentStatusFilterTypes/{filterTypeId}");
		}
    }
}
