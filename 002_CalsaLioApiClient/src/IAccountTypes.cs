/*
 * Declares read-only asynchronous lookups of account types: the full list, or one by long id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public interface IAccountTypes
    {
        Task<IEnumerable<Models.v1.AccountType>> GetAll();
        Task<Models.v1.AccountType> GetById(long roleId);
    }
}
