/*
 * Read-only asynchronous access to RecipientType records: a full listing, or a single record
 * looked up by an int id.
 */
using CalsaLio.Api.Models.v1;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public interface IRecipientTypes
    {
        Task<IEnumerable<RecipientType>> GetAll();
        Task<RecipientType> GetById(int stepTypeId);
    }
}
