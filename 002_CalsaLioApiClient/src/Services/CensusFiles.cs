/*
 * Client for census file records. It wraps CRUD, column map updates and the processing calls
 * (afterupload, preimport, pre-import summary, import and abandon), each as a separate request to
 * the injected IHttpService under "censusFiles". The client enforces no order between these calls.
 * Routes are built either by concatenating censusFileId.ToString() or by interpolating the Guid,
 * and both give the same text.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CalsaLio.Api.Models.v1;

namespace CalsaLio.Api.Client.Services
{
    public class CensusFiles : ICensusFiles
    {
        private IHttpService _httpService;

        public CensusFiles(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<CensusFile>> GetAll()
        {
            return await _httpService.Get<IEnumerable<CensusFile>>("censusFiles");
        }

        public async Task<CensusFile> GetById(Guid censusFileId)
        {
            return await _httpService.Get<CensusFile>($"censusFiles/{censusFileId}");
        }

        /// <summary>
        /// Creation sends a CensusFileCreateCommand but deserializes the response as a CensusFile.
        /// </summary>
        public async Task<CensusFile> Add(CensusFileCreateCommand censusFile)
        {
            return await _httpService.Post<CensusFile>("censusFiles", censusFile);
        }

        public async Task<CensusFile> Update(CensusFile censusFile)
        {
            return await _httpService.Put<CensusFile>("censusFiles", censusFile);
        }

        public async Task Delete(Guid censusFileId)
        {
            await _httpService.Delete<CensusFile>($"censusFiles/{censusFileId}");
        }

        /// <summary>
        /// Delegates using only CensusFileId.
        /// </summary>
        public async Task Delete(CensusFile censusFile)
        {
            await Delete(censusFile.CensusFileId);
        }

        public async Task<IEnumerable<CensusFileMap>> GetMaps(Guid censusFileId)
        {
            return await _httpService.Get<IEnumerable<CensusFileMap>>("censusFiles/" + censusFileId.ToString() + "/map");
        }

        /// <summary>
        /// UpdateMap sends one command to ".../map", while UpdateMaps sends a collection to
        /// ".../maps"; both deserialize the response as a list of CensusFileMap.
        /// </summary>
        public async Task<IEnumerable<CensusFileMap>> UpdateMap(Guid censusFileId, CensusFileMapUpdateCommand map)
        {
            return await _httpService.Put<IEnumerable<CensusFileMap>>("censusFiles/" + censusFileId.ToString() + "/map", map);
        }
        public async Task<IEnumerable<CensusFileMap>> UpdateMaps(Guid censusFileId, IEnumerable<CensusFileMapUpdateCommand> maps)
        {
            return await _httpService.Put<IEnumerable<CensusFileMap>>("censusFiles/" + censusFileId.ToString() + "/maps", maps);
        }

        /// <summary>
        /// Processing is started by a GET on ".../processes/afterupload"; PreImportProcess below
        /// uses ".../processes/preimport" the same way, and both return the CensusFile.
        /// </summary>
        public async Task<CensusFile> AfterUploadProcess(Guid censusFileId)
        {
            return await _httpService.Get<CensusFile>("censusFiles/" + censusFileId.ToString() + "/processes/afterupload");
        }

        public async Task<PnXlsxModel> GetConvertedContent(Guid censusFileId)
        {
            return await _httpService.Get<PnXlsxModel>($"censusFiles/{censusFileId}/content/converted/pnxlsx");
        }


        public async Task<CensusFile> PreImportProcess(Guid censusFileId)
        {
            return await _httpService.Get<CensusFile>("censusFiles/" + censusFileId.ToString() + "/processes/preimport");
        }

        public async Task<CensusFileConfirmImportSummary> GetPreImportSummary(Guid censusFileId)
        {
            return await _httpService.Get<CensusFileConfirmImportSummary>("censusFiles/" + censusFileId.ToString() + "/GetPreImportSummary");
        }

         /// <summary>
         /// Puts the id in the path and sends an empty anonymous object as the PUT body.
         /// </summary>
         public async Task<CensusFile> Import(Guid censusFileId)
         {
            return await _httpService.Put<CensusFile>($"censusFiles/Import/{censusFileId}", new {});
         }

        /// <summary>
        /// Uses DELETE on its own abandoncensusfile route instead of the plain delete route, and
        /// discards the result.
        /// </summary>
        public async Task Abandon(Guid censusFileId)
        {
           await _httpService.Delete<CensusFile>($"censusFiles/abandoncensusfile/{censusFileId}");
        }

        public async Task<IEnumerable<CensusFile>> GetUnProcessedCensusFiles()
        {
            return await _httpService.Get<IEnumerable<CensusFile>>("censusFiles/GetUnProcessedCensusFiles");
        }
    }
}
