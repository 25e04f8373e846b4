/*
 * Read-only asynchronous access to StepType records: a full listing, or a single record looked up
 * by a long id.
 */
using CalsaLio.Api.Models.v1;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public interface IStepTypes
    {
        Task<IEnumerable<StepType>> GetAll();
        Task<StepType> GetById(long stepTypeId);
    }
}
