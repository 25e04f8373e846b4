/*
 * Asynchronous listing, Guid lookup, add and update of Tag records. Add and update each return a
 * Tag, and the interface declares no delete.
 */
using CalsaLio.Api.Models.v1;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public interface ITags
    {
        Task<IEnumerable<Tag>> GetAll();
        Task<Tag> GetById(Guid tagId);
        Task<Tag> Add(Tag tag);
        Task<Tag> Update(Tag tag);
    }
}
