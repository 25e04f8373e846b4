/*
 * Declares the asynchronous contract for census templates and their field maps, keyed by Guid.
 * Templates are listed, added, updated and deleted; maps are always reached through their
 * template's id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CalsaLio.Api.Models.v1;

namespace CalsaLio.Api.Client
{
    public interface IAccountCensusTemplates
    {
        Task<IEnumerable<AccountCensusTemplate>> GetAll();
        Task<AccountCensusTemplate> Add(AccountCensusTemplate accountCensusTemplate);
        Task<AccountCensusTemplate> Update(AccountCensusTemplate accountCensusTemplate);
        Task Delete(AccountCensusTemplate accountCensusTemplate);
        Task Delete(Guid accountCensusTemplateId);
        Task<IEnumerable<AccountCensusTemplateMap>> GetMaps(Guid accountCensusTemplateId);
        /// <summary>
        /// Every map call returns a collection of maps, even the single-map add and update, not
        /// just the map that changed.
        /// </summary>
        Task<IEnumerable<AccountCensusTemplateMap>> AddMap(Guid AccountCensusTemplateId, AccountCensusTemplateMap map);
        Task<IEnumerable<AccountCensusTemplateMap>> AddMaps(Guid AccountCensusTemplateId, IEnumerable<AccountCensusTemplateMap> map);
        Task<IEnumerable<AccountCensusTemplateMap>> UpdateMap(Guid AccountCensusTemplateId, AccountCensusTemplateMapUpdateCommand map);
        Task<IEnumerable<AccountCensusTemplateMap>> UpdateMaps(Guid AccountCensusTemplateId, IEnumerable<AccountCensusTemplateMapUpdateCommand> map);
    }
}
