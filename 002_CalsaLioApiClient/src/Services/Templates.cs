/*
 * Wraps the template endpoints as async methods. Each method builds a relative route under
 * "templates" and passes it, with any request body, to the injected IHttpService. The typed result
 * that service returns is handed back unchanged.
 */
using CalsaLio.Api.Models.v1;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public class Templates : ITemplates
    {
        private IHttpService _httpService;

        /// <summary>
        /// Starts as an empty sequence rather than null.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> HttpHeaders { get; set; } =
            Enumerable.Empty<KeyValuePair<string, string>>();

        public Templates(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<Template>> GetAll()
        {
            return await _httpService.Get<IEnumerable<Template>>($"templates");
        }
        public async Task<IEnumerable<TemplateWithStepAndFile>> GetAllExtended()
        {
            // Uses the same collection route as GetAll, but with the extend=true query, and reads
            // the reply as TemplateWithStepAndFile items.
            return await _httpService.Get<IEnumerable<TemplateWithStepAndFile>>($"templates?extend=true");
        }

        public async Task<Template> GetById(long templateId)
        {
            return await _httpService.Get<Template>($"templates/{templateId}");
        }

        public async Task<Template> Add(AddTemplate template)
        {
            return await _httpService.Post<Template>($"templates", template);
        }

        public async Task<Template> Update(UpdateTemplate template)
        {
            // No id appears in the path; only the UpdateTemplate body identifies the record.
            return await _httpService.Put<Template>($"templates", template);
        }

        public async Task Delete(long templateId)
        {
            await _httpService.Delete<Template>($"templates/{templateId}");
        }

        public async Task Delete(Template template)
        {
            // Only the id is used, and a null template throws before any request is made.
            await Delete(template.TemplateId);
        }
    }
}
