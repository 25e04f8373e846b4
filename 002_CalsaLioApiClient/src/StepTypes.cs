using CalsaLio.Api.Models.v1;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
	/// <summary>
	/// Read-only client for step types.
	/// </summary>
	public class StepTypes : IStepTypes
    {
		
		private IHttpService _httpService;

		public StepTypes(IHttpService httpService)
		{
			_httpService = httpService;
		}

		/// <summary>
		/// Get all step types
		/// </summary>
		public async Task<IEnumerable<StepType>> GetAll()
		{
			return await _httpService.Get<IEnumerable<StepType>>($"steptypes");
		}

		/// <summary>
		/// Get a step type by its id
		/// </summary>
		public async Task<StepType> GetById(long stepTypeId)
		{
			// Step type ids are long values passed straight into the route.
			return await _httpService.Get<StepType>($"steptypes/{stepTypeId}");
		}
    }
}
