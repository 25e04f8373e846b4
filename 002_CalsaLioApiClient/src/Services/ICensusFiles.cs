/*
 * Declares asynchronous operations on census files keyed by Guid. They cover creating a file from
 * a CensusFileCreateCommand, reading and changing its column maps, and reading its content
 * converted to a PnXlsxModel. Separate calls handle after-upload processing, pre-import
 * processing, a pre-import summary, the import itself, and abandoning.
 */
using CalsaLio.Api.Models.v1;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public interface ICensusFiles
    {
        Task<IEnumerable<CensusFile>> GetAll();
        Task<CensusFile> GetById(Guid censusFileId);
        Task<CensusFile> Add(CensusFileCreateCommand censusFile);
        Task<CensusFile> Update(CensusFile censusFile);
        Task Delete(Guid censusFileId);
        Task Delete(CensusFile censusFile);
        /// <summary>
        /// Abandon takes only the id and returns a bare Task.
        /// </summary>
        Task Abandon(Guid censusFileId);
        Task<IEnumerable<CensusFileMap>> GetMaps(Guid censusFileId);
        /// <summary>
        /// UpdateMap applies one map command and UpdateMaps applies a sequence. Both return a
        /// CensusFileMap collection for the same file.
        /// </summary>
        Task<IEnumerable<CensusFileMap>> UpdateMap(Guid censusFileId, CensusFileMapUpdateCommand map);
        Task<IEnumerable<CensusFileMap>> UpdateMaps(Guid censusFileId, IEnumerable<CensusFileMapUpdateCommand> map);
        Task<PnXlsxModel> GetConvertedContent(Guid censusFileId);
        /// <summary>
        /// AfterUploadProcess, PreImportProcess and Import each return the CensusFile.
        /// GetPreImportSummary returns a CensusFileConfirmImportSummary instead.
        /// </summary>
        Task<CensusFile> AfterUploadProcess(Guid censusFileId);
        Task<CensusFile> PreImportProcess(Guid censusFileId);
        Task<CensusFileConfirmImportSummary> GetPreImportSummary(Guid censusFileId);
        Task<CensusFile> Import(Guid censusFileId);
        /// <summary>
        /// Takes no arguments. Its selection of files is left to the implementation.
        /// </summary>
        Task<IEnumerable<CensusFile>> GetUnProcessedCensusFiles();
    }
}
