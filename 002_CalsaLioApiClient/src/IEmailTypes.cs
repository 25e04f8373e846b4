/*
 * Declares read-only asynchronous lookups of email types: all of them, or one by int id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public interface IEmailTypes
    {
        Task<IEnumerable<Models.v1.EmailType>> GetAll();
        Task<Models.v1.EmailType> GetById(int emailTypeId);
    }
}
