/*
 * Declares read-only asynchronous lookups of employment status filter types: the whole list, or
 * one by int id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public interface IEmploymentStatusFilterTypes
    {
        Task<IEnumerable<Models.v1.EmploymentStatusFilterType>> GetAll();
        Task<Models.v1.EmploymentStatusFilterType> GetById(int filterTypeId);
    }
}
