/*
 * Declares asynchronous operations on File records keyed by Guid: listing, lookup singly or in
 * bulk, one add method per upload category, update, delete and download as bytes.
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
    public interface IFiles
    {
        Task<IEnumerable<File>> GetAll();
        Task<File> GetById(Guid fileId);
        /// <summary>
        /// Fetches several files in one call from a sequence of Guids.
        /// </summary>
        Task<IEnumerable<File>> GetByIds(IEnumerable<Guid> fileIds);
        /// <summary>
        /// Each Add* method takes a FileCreateCommand and returns the created File. At this level
        /// they differ only by name, so the category is chosen by which method is called.
        /// </summary>
        Task<File> AddTemplate(FileCreateCommand file);
        Task<File> AddCensus(FileCreateCommand file);
        Task<File> AddCensusBulkImportMasterFile(FileCreateCommand upload);
        Task<File> AddCampaignContent(FileCreateCommand file);
        Task<File> AddNotice(FileCreateCommand file);
        /// <summary>
        /// AddNotice and AddReport also have overloads that take a Base64FileCreateCommand instead
        /// of a FileCreateCommand.
        /// </summary>
        Task<File> AddNotice(Base64FileCreateCommand file);
        Task<File> AddNoticeBulkImportMasterFile(FileCreateCommand upload);
        Task<File> AddSkipTrace(FileCreateCommand file);
        Task<File> AddNoteAttachment(FileCreateCommand file);
        Task<File> AddSettingFile(FileCreateCommand upload);
        Task<File> AddStepFile(FileCreateCommand file);

        Task<File> AddLogoFile(FileCreateCommand file);

        Task<File> AddNoticeParticipantStepFile(FileCreateCommand upload);
        Task<File> AddReport(FileCreateCommand file);
        Task<File> AddReport(Base64FileCreateCommand file);
        /// <summary>
        /// UpdateBinary takes a FileUpdateCommand, while Update takes a whole File record.
        /// </summary>
        Task<File> UpdateBinary(FileUpdateCommand file);
        Task<File> Update(File file);
        Task Delete(Guid fileId);
        Task Delete(File file);
        Task<byte[]> DownloadFile(Guid fileId);
        /// <summary>
        /// This overload of DownloadFile also passes an apikey string alongside the file id.
        /// </summary>
        Task<byte[]> DownloadFile(Guid fileId, string apikey);
        Task<File> UploadProfile(FileCreateCommand file);

        Task<File> AddSBRWorkFlowFile(FileCreateCommand upload);


        Task<File> AddSBRSFTPFile(FileCreateCommand upload);


    }
}
