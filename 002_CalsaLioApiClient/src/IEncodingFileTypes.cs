/*
 * Declares read-only asynchronous lookups of encoding file types: the full list, or one by int id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public interface IEncodingFileTypes
    {
        Task<IEnumerable<Models.v1.EncodingFileType>> GetAll();
        Task<Models.v1.EncodingFileType> GetById(int encodingFileTypeId);
    }
}
