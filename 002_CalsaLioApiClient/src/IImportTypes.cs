/*
 * Declares read-only asynchronous lookups of import types: the full list, or one by long id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public interface IImportTypes
    {
        Task<IEnumerable<Models.v1.ImportType>> GetAll();
        Task<Models.v1.ImportType> GetById(long importTypeId);
    }
}
