/*
 * Asynchronous contract for SkipTrace records keyed by Guid, with list and paged reads that both
 * take an optional IsManual filter.
 */
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Radzen;

namespace CalsaLio.Api.Client.Services;

public interface ISkipTrace
{
  Task<IEnumerable<Models.v1.SkipTrace>> GetAll(bool? IsManual = null);
  Task<Models.v1.SkipTrace> GetById(Guid id);
  /// <summary>
  /// Defaults ask for the first 25 items, and IsManual defaults to null as in GetAll.
  /// </summary>
  Task<RzDataGrid<Models.v1.SkipTrace>> GetPagingItems(int pageSize = 25, int skip = 0, bool? IsManual = null);
  Task<Models.v1.SkipTrace> Post(Models.v1.SkipTrace skipTrace);
}
