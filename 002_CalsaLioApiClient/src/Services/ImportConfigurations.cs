/*
 * Client for the "ImportConfigurations" API. It covers CRUD, paged listing, a set of workflow
 * actions, and the import logs and log summaries nested under each configuration. Every method is
 * one call through the injected HTTP service. Workflow actions such as scanning, mapping,
 * approving, downloading, validating, assigning and abandoning are all GETs on a verb segment
 * after the id. Log routes are built by concatenating the Guid's default string form with "/logs"
 * or "/logsummaries".
 */
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Radzen;
using System.Net;

namespace CalsaLio.Api.Client.Services
{
    public class ImportConfigurations : IImportConfigurations
    {
        private IHttpService _httpService;
        public ImportConfigurations(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<ImportConfiguration>> GetAll()
        {
            return await _httpService.Get<IEnumerable<ImportConfiguration>>("ImportConfigurations");
        }

        /// <summary>
        /// skip and take are path segments, so Get(50, 25) requests "ImportConfigurations/50/25";
        /// with no arguments the first 25 rows are asked for.
        /// </summary>
        public async Task<RzDataGrid<ImportConfiguration>> Get(int skip = 0, int take = 25)
        {
            var url = $"ImportConfigurations/{skip}/{take}";
            return await _httpService.Get<RzDataGrid<ImportConfiguration>>(url);
        }

        public async Task<ImportConfiguration?> GetById(Guid importConfigurationId)
        {
            return await _httpService.Get<ImportConfiguration?>($"ImportConfigurations/{importConfigurationId}");
        }

        public async Task<ImportConfiguration?> Add(ImportConfiguration importConfiguration)
        {
            return await _httpService.Post<ImportConfiguration?>("ImportConfigurations", importConfiguration);
        }

        public async Task<ImportConfiguration?> Update(ImportConfiguration importConfiguration)
        {
            return await _httpService.Put<ImportConfiguration?>("ImportConfigurations", importConfiguration);
        }

        /// <summary>
        /// An action triggered by a GET; the server's answer comes back as a plain bool.
        /// </summary>
        public async Task<bool> ScanFolder(Guid importConfigurationId) {
            return await _httpService.Get<bool>($"ImportConfigurations/{importConfigurationId}/scanfolder");
        }

        public async Task<bool> MapPlans(Guid importConfigurationId) {
            return await _httpService.Get<bool>($"ImportConfigurations/{importConfigurationId}/mapplans");
        }

        /// <summary>
        /// The "/undo" suffix targets the reversing endpoint of MapPlans; UnApprovePlanMap follows
        /// the same convention for ApprovePlanMap.
        /// </summary>
        public async Task<bool> UnMapPlans(Guid importConfigurationId) {
            return await _httpService.Get<bool>($"ImportConfigurations/{importConfigurationId}/mapplans/undo");
        }


        /// <summary>
        /// Like the other workflow steps below, it returns the configuration as deserialized from
        /// the server's reply, so callers can read its state after the action.
        /// </summary>
        public async Task<ImportConfiguration?> ApproveFiles(Guid importConfigurationId)
        {
            return await _httpService.Get<ImportConfiguration?>($"ImportConfigurations/{importConfigurationId}/approvefiles");
        }

        public async Task<ImportConfiguration?> ApprovePlanMap(Guid importConfigurationId)
        {
            return await _httpService.Get<ImportConfiguration?>($"ImportConfigurations/{importConfigurationId}/approveplanmap");
        }

        public async Task<ImportConfiguration?> UnApprovePlanMap(Guid importConfigurationId)
        {
            return await _httpService.Get<ImportConfiguration?>($"ImportConfigurations/{importConfigurationId}/approveplanmap/undo");
        }

        public async Task<ImportConfiguration?> DownloadFiles(Guid importConfigurationId)
        {
            return await _httpService.Get<ImportConfiguration?>($"ImportConfigurations/{importConfigurationId}/download");
        }

        public async Task<ImportConfiguration?> ValidateFiles(Guid importConfigurationId)
        {
            return await _httpService.Get<ImportConfiguration?>($"ImportConfigurations/{importConfigurationId}/validate");
        }

        public async Task<ImportConfiguration?> AssignFilesToPlans(Guid importConfigurationId) {
            return await _httpService.Get<ImportConfiguration?>($"ImportConfigurations/{importConfigurationId}/assigntoplans");
        }

        public async Task<ImportConfiguration?> Abandon(Guid importConfigurationId)
        {
            return await _httpService.Get<ImportConfiguration?>($"ImportConfigurations/{importConfigurationId}/abandon");
        }

        public async Task Delete(Guid importConfigurationId)
        {
            await _httpService.Delete<ImportConfiguration>($"ImportConfigurations/{importConfigurationId}");
        }

        /// <summary>
        /// Only the ImportConfigurationId of the passed object is used.
        /// </summary>
        public async Task Delete(ImportConfiguration importConfiguration)
        {
            await Delete(importConfiguration.ImportConfigurationId);
        }

        /// <summary>
        /// Read as long, so large log counts fit without overflow.
        /// </summary>
        public async Task<long> GetImportLogCount(Guid importConfigurationId)
        {
            return await _httpService.Get<long>("ImportConfigurations/" + importConfigurationId.ToString() + "/logs/count");
        }

        public async Task<IEnumerable<ImportLog>> GetImportLogs(Guid importConfigurationId)
        {
            return await _httpService.Get<IEnumerable<ImportLog>>("ImportConfigurations/" + importConfigurationId.ToString() + "/logs");
        }

        public async Task<ImportLog?> GetImportLog(Guid importConfigurationId, Guid importLogId)
        {
            return await _httpService.Get<ImportLog>($"ImportConfigurations/{importConfigurationId.ToString()}/logs/{importLogId}");
        }

        public async Task<IEnumerable<ImportLogSummary>> GetImportLogSummaries(Guid importConfigurationId)
        {
            return await _httpService.Get<IEnumerable<ImportLogSummary>>("ImportConfigurations/" + importConfigurationId.ToString() + "/logsummaries");
        }

        /// <summary>
        /// Example: skip 0, take 25, filter "a b" gives ".../logsummaries/0/25?filter=a+b", since
        /// WebUtility.UrlEncode turns spaces into '+'.
        /// </summary>
        public async Task<RzDataGrid<ImportLogSummary>> GetImportLogSummaries(Guid importConfigurationId, int skip, int take, string filter)
        {
            // filter is URL-encoded; an empty filter still sends "filter=".
            return await _httpService.Get<RzDataGrid<ImportLogSummary>>($"ImportConfigurations/{importConfigurationId.ToString()}/logsummaries/{skip}/{take}?filter={WebUtility.UrlEncode(filter)}");
        }

        public async Task<ImportLogSummary> GetImportLogSummary(Guid importConfigurationId, Guid importLogId)
        {
            return await _httpService.Get<ImportLogSummary>($"ImportConfigurations/{importConfigurationId.ToString()}/logsummaries/{importLogId}");
        }

        /// <summary>
        /// The configuration id comes from the parameter, not from importLog, so the two can
        /// differ.
        /// </summary>
        public async Task<ImportLog> AddImportLog(Guid importConfigurationId, ImportLog importLog)
        {
            return await _httpService.Post<ImportLog>("ImportConfigurations/" + importConfigurationId.ToString() + "/logs", importLog);
        }

        /// <summary>
        /// The route takes its configuration id from the log itself, so ImportConfigurationId must
        /// be set on importLog before calling.
        /// </summary>
        public async Task<ImportLog> UpdateImportLog(ImportLog importLog)
        {
            return await _httpService.Put<ImportLog>("ImportConfigurations/" + importLog.ImportConfigurationId.ToString() + "/logs", importLog);
        }
    }
}
