/*
 * Wraps the AccountCensusTemplates resource and its maps in typed calls. Each call is a single
 * request through the injected IHttpService, which adds headers, checks the status and parses the
 * JSON reply. Paths are relative, so they resolve against the HttpClient's base address. Map paths
 * nest under a template id, as in AccountCensusTemplates/{id}/maps.
 */
using System;
using System.Collections.Generic;
using CalsaLio.Api.Models.v1;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public class AccountCensusTemplates : IAccountCensusTemplates
    {
        private IHttpService _httpService;

        public AccountCensusTemplates(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<AccountCensusTemplate>> GetAll()
        {
            return await _httpService.Get<IEnumerable<AccountCensusTemplate>>("AccountCensusTemplates");
        }
        /// <summary>
        /// The Guid is formatted into the path in its default hyphenated form.
        /// </summary>
        public async Task<AccountCensusTemplate> GetById(Guid AccountCensusTemplateId)
        {
            return await _httpService.Get<AccountCensusTemplate>($"AccountCensusTemplates/{AccountCensusTemplateId}");
        }

        public async Task<AccountCensusTemplate> Add(AccountCensusTemplate AccountCensusTemplate)
        {
            return await _httpService.Post<AccountCensusTemplate>("AccountCensusTemplates",AccountCensusTemplate);
        }

        public async Task<AccountCensusTemplate> Update(AccountCensusTemplate AccountCensusTemplate)
        {
            return await _httpService.Put<AccountCensusTemplate>("AccountCensusTemplates", AccountCensusTemplate);
        }
        /// <summary>
        /// The reply is parsed into AccountCensusTemplate and then discarded, so the caller sees
        /// only success or an HttpRequestException.
        /// </summary>
        public async Task Delete(Guid AccountCensusTemplateId)
        {
            await _httpService.Delete<AccountCensusTemplate>($"AccountCensusTemplates/{AccountCensusTemplateId}");
        }
        /// <summary>
        /// Deletes by the object's AccountCensusTemplateId. A null template throws
        /// NullReferenceException before any request is sent.
        /// </summary>
        public async Task Delete(AccountCensusTemplate AccountCensusTemplate)
        {
            await Delete(AccountCensusTemplate.AccountCensusTemplateId);
        }
        public async Task<IEnumerable<AccountCensusTemplateMap>> GetMaps(Guid AccountCensusTemplateId)
        {
            return await _httpService.Get<IEnumerable<AccountCensusTemplateMap>>($"AccountCensusTemplates/" + AccountCensusTemplateId.ToString()+ "/maps");
        }
        /// <summary>
        /// Single-map calls use the singular /map segment and list calls use /maps, yet both parse
        /// the reply as a collection of maps.
        /// </summary>
        public async Task<IEnumerable<AccountCensusTemplateMap>> AddMap(Guid AccountCensusTemplateId,AccountCensusTemplateMap map)
        {
            return await _httpService.Post<IEnumerable<AccountCensusTemplateMap>>($"AccountCensusTemplates/" + AccountCensusTemplateId.ToString() + "/map",map);
        }
        public async Task<IEnumerable<AccountCensusTemplateMap>> AddMaps(Guid AccountCensusTemplateId, IEnumerable<AccountCensusTemplateMap> maps)
        {
            return await _httpService.Post<IEnumerable<AccountCensusTemplateMap>>($"AccountCensusTemplates/" + AccountCensusTemplateId.ToString() + "/maps", maps);
        }
        /// <summary>
        /// Updates take AccountCensusTemplateMapUpdateCommand objects rather than maps, and PUT
        /// them to the same segments the adds use.
        /// </summary>
        public async Task<IEnumerable<AccountCensusTemplateMap>> UpdateMap(Guid AccountCensusTemplateId, AccountCensusTemplateMapUpdateCommand map)
        {
            return await _httpService.Put<IEnumerable<AccountCensusTemplateMap>>($"AccountCensusTemplates/" + AccountCensusTemplateId.ToString() + "/map", map);
        }
        public async Task<IEnumerable<AccountCensusTemplateMap>> UpdateMaps(Guid AccountCensusTemplateId, IEnumerable<AccountCensusTemplateMapUpdateCommand> maps)
        {
            return await _httpService.Put<IEnumerable<AccountCensusTemplateMap>>($"AccountCensusTemplates/" + AccountCensusTemplateId.ToString() + "/maps", maps);
        }
    }
}
