/*
 * Declares asynchronous operations on import configurations keyed by Guid. These cover CRUD, a
 * paged listing, and a set of workflow actions: scanning a folder, mapping plans and approving the
 * map, downloading, approving and validating files, assigning files to plans, and abandoning. It
 * also covers the import logs and log summaries recorded under each configuration.
 */
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Radzen;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public interface IImportConfigurations
    {
        Task<IEnumerable<ImportConfiguration>> GetAll();
        /// <summary>
        /// A paged listing wrapped in RzDataGrid. By default skip is 0 and take is 25.
        /// </summary>
        Task<RzDataGrid<ImportConfiguration>> Get(int skip = 0, int take = 25);
        Task<ImportConfiguration> GetById(Guid importConfigurationId);
        Task<ImportConfiguration> Add(ImportConfiguration importConfiguration);
        Task<ImportConfiguration> Update(ImportConfiguration importConfiguration);
        /// <summary>
        /// ScanFolder, MapPlans and UnMapPlans report their outcome as a bool. The approval,
        /// download, validation, assignment and abandon calls below return the ImportConfiguration
        /// instead.
        /// </summary>
        Task<bool> ScanFolder(Guid importConfigurationId);
        Task<bool> MapPlans(Guid importConfigurationId);
        Task<bool> UnMapPlans(Guid importConfigurationId);
        Task<ImportConfiguration> ApproveFiles(Guid importConfigurationId);
        Task<ImportConfiguration> ApprovePlanMap(Guid importConfigurationId);
        Task<ImportConfiguration> UnApprovePlanMap(Guid importConfigurationId);
        Task<ImportConfiguration> DownloadFiles(Guid importConfigurationId);
        Task<ImportConfiguration> ValidateFiles(Guid importConfigurationId);
        Task<ImportConfiguration> AssignFilesToPlans(Guid importConfigurationId);

        Task<ImportConfiguration> Abandon(Guid importConfigurationId);


        Task Delete(Guid importConfigurationId);
        Task Delete(ImportConfiguration importConfiguration);
        /// <summary>
        /// Returns the count as a long, without loading the logs.
        /// </summary>
        Task<long> GetImportLogCount(Guid importConfigurationId);
        Task<IEnumerable<ImportLog>> GetImportLogs(Guid importConfigurationId);
        Task<ImportLog> GetImportLog(Guid importConfigurationId, Guid importLogId);
        Task<IEnumerable<ImportLogSummary>> GetImportLogSummaries(Guid importConfigurationId);
        /// <summary>
        /// This overload pages and filters the summaries. Skip, take and the filter string have no
        /// defaults.
        /// </summary>
        Task<RzDataGrid<ImportLogSummary>> GetImportLogSummaries(Guid importConfigurationId, int skip, int take, string filter);
        Task<ImportLogSummary> GetImportLogSummary(Guid importConfigurationId, Guid importLogId);
        /// <summary>
        /// Adding a log needs the owning configuration id, while UpdateImportLog takes only the
        /// log.
        /// </summary>
        Task<ImportLog> AddImportLog(Guid importConfigurationId, ImportLog ImportLog);
        Task<ImportLog> UpdateImportLog(ImportLog ImportLog);
    }
}
