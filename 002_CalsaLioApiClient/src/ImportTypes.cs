/*
 * Read-only client for import types that issues GETs through IHttpService for the full list or one
 * type.
 */
using CalsaLio.Api.Models.v1;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
	public class ImportTypes : IImportTypes
    {
		
		private IHttpService _httpService;

		public ImportTypes(IHttpService httpService)
		{
			_httpService = httpService;
		}

		public async Task<IEnumerable<ImportType>> GetAll()
		{
			return await _httpService.Get<IEnumerable<ImportType>>($"importtypes");
		}
		
		public async Task<ImportType> GetById(long importTypeId)
		{
			// The long id becomes the last segment, e.g. 8 gives "importtypes/8".
			return await _httpService.Get<ImportType>($"importtypes/{importTypeId}");
		}
    }
}
