/*
 * Wraps the "files" API routes. It handles listing, lookup by one or many ids, byte downloads,
 * metadata updates and deletes. The many Add* uploads differ only in the purpose string placed in
 * the query. Multipart uploads go through PostFiles with the command's Content, and the Base64
 * overloads post the whole command as JSON to "files/upload/base64". Every upload reads the
 * server's reply as a list of files and returns its first element.
 */
using CalsaLio.Api.Models.v1;
using File = CalsaLio.Api.Models.v1.File;

namespace CalsaLio.Api.Client.Services
{
    public class Files : IFiles
    {
        private IHttpService _httpService;
        public Files(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<File>> GetAll()
        {
            return await _httpService.Get<IEnumerable<File>>("files");
        }

        public async Task<File?> GetById(Guid fileId)
        {
            return await _httpService.Get<File?>($"files/{fileId}");
        }

        /// <summary>
        /// Uses POST rather than GET so the id list can travel in the request body instead of the
        /// URL.
        /// </summary>
        public async Task<IEnumerable<File>> GetByIds(IEnumerable<Guid> fileIds)
        {
            return await _httpService.Post<IEnumerable<File>>($"files/byIds", fileIds);
        }

        /// <summary>
        /// Uses the "viakey" route and carries the key in the query string rather than relying on
        /// however the HTTP service normally authenticates.
        /// </summary>
        public async Task<byte[]> DownloadFile(Guid fileId, string apikey)
        {
            return await _httpService.DownloadFile($"files/{fileId}/download/viakey?ApiKey={apikey}");
        }

        public async Task<byte[]> DownloadFile(Guid fileId)
        {
            return await _httpService.DownloadFile($"files/{fileId}/download");
        }

        /// <summary>
        /// The purpose literal is the only thing that tells the server what the upload is for.
        /// Content! only silences the nullability warning, so a null Content is still handed to
        /// PostFiles. If the reply list is empty, First() throws InvalidOperationException instead
        /// of returning null.
        /// </summary>
        public async Task<File?> AddTemplate(FileCreateCommand upload)
        {
            return (await _httpService.PostFiles<IEnumerable<File>>($"files/upload?accountId={upload.AccountId}&purpose={"TEMPLATE"}", upload.Content!)).First();
        }

        public async Task<File?> AddCensus(FileCreateCommand upload)
        {
            return (await _httpService.PostFiles<IEnumerable<File>>($"files/upload?accountId={upload.AccountId}&purpose={"CENSUS"}", upload.Content!)).First();
        }

        public async Task<File?> AddCampaignContent(FileCreateCommand upload)
        {
            return (await _httpService.PostFiles<IEnumerable<File>>($"files/upload?accountId={upload.AccountId}&purpose={"CAMPAIGN.CONTENT"}", upload.Content!)).First();
        }

        public async Task<File?> AddSettingFile(FileCreateCommand upload)
        {
            return (await _httpService.PostFiles<IEnumerable<File>>($"files/upload?accountId={upload.AccountId}&purpose={"SETTINGS.TEMPLATE"}", upload.Content!)).First();
        }

        public async Task<File?> AddLogoFile(FileCreateCommand upload)
        {
            return (await _httpService.PostFiles<IEnumerable<File>>($"files/upload?accountId={upload.AccountId}&purpose={"ACCOUNT.LOGO"}", upload.Content!)).First();
        }

        public async Task<File?> AddNotice(FileCreateCommand upload)
        {
            return (await _httpService.PostFiles<IEnumerable<File>>($"files/upload?accountId={upload.AccountId}&purpose={"PLAN.NOTICE"}", upload.Content!)).First();
        }

        /// <summary>
        /// Same purpose as the multipart AddNotice, but the command itself is the JSON body, so the
        /// file bytes are expected inside it as Base64.
        /// </summary>
        public async Task<File?> AddNotice(Base64FileCreateCommand upload)
        {
            return (await _httpService.Post<IEnumerable<File>>($"files/upload/base64?accountId={upload.AccountId}&purpose={"PLAN.NOTICE"}", upload)).First();
        }

        public async Task<File?> AddSBRWorkFlowFile(FileCreateCommand upload)
        {
            return (await _httpService.PostFiles<IEnumerable<File>>($"files/upload?accountId={upload.AccountId}&purpose={"SBR.WORKFLOW"}", upload.Content!)).First();
        }

        public async Task<File?> AddSBRSFTPFile(FileCreateCommand upload)
        {
            return (await _httpService.PostFiles<IEnumerable<File>>($"files/upload?accountId={upload.AccountId}&purpose={"SBR.SFTP"}", upload.Content!)).First();
        }

        public async Task<File?> AddNoticeBulkImportMasterFile(FileCreateCommand upload)
        {
            return (await _httpService.PostFiles<IEnumerable<File>>($"files/upload?accountId={upload.AccountId}&purpose={"BULK.IMPORT.MASTER.FILE.NOTICE"}", upload.Content!)).First();
        }

        public async Task<File?> AddCensusBulkImportMasterFile(FileCreateCommand upload)
        {
            return (await _httpService.PostFiles<IEnumerable<File>>($"files/upload?accountId={upload.AccountId}&purpose={"BULK.IMPORT.MASTER.FILE.CESUS"}", upload.Content!)).First();
        }

        /// <summary>
        /// Replaces the bytes of an existing file, addressed only by fileId; no account or purpose
        /// is sent, so those stay as the server has them.
        /// </summary>
        public async Task<File?> UpdateBinary(FileUpdateCommand upload)
        {
            return (await _httpService.PutFiles<IEnumerable<File>>($"files/upload?fileId={upload.FileId}", upload.Content!)).First();
        }

        /// <summary>
        /// Sends the File object as JSON to update its metadata; no file content is uploaded here.
        /// </summary>
        public async Task<File?> Update(File file)
        {
            return await _httpService.Put<File?>("files", file);
        }

        public async Task Delete(Guid fileId)
        {
            await _httpService.Delete<File>($"files/{fileId}");
        }

        /// <summary>
        /// Uses only FileId, so the rest of the passed object is ignored.
        /// </summary>
        public async Task Delete(File file)
        {
            await Delete(file.FileId);
        }

        public async Task<File?> AddNoteAttachment(FileCreateCommand upload)
        {
            return (await _httpService.PostFiles<IEnumerable<File>>($"files/upload?accountId={upload.AccountId}&purpose={"NOTE.CONTENT"}", upload.Content!)).First();
        }

        public async Task<File?> AddStepFile(FileCreateCommand upload)
        {
            return (await _httpService.PostFiles<IEnumerable<File>>($"files/upload?accountId={upload.AccountId}&purpose={"CAMPAIGN.PARTICIPANT.STEP"}", upload.Content!)).First();
        }

        public async Task<File?> AddNoticeParticipantStepFile(FileCreateCommand upload)
        {
            return (await _httpService.PostFiles<IEnumerable<File>>($"files/upload?accountId={upload.AccountId}&purpose={"NOTICE.PARTICIPANT.STEP"}", upload.Content!)).First();
        }

        public async Task<File?> UploadProfile(FileCreateCommand upload)
        {
            return (await _httpService.PostFiles<IEnumerable<File>>($"files/upload?accountId={upload.AccountId}&purpose={"SETTINGS.PROFILE.PICTURE"}", upload.Content!)).First();
        }

        /// <summary>
        /// Same upload pattern as the others, but the declared return type is non-nullable File.
        /// </summary>
        public async Task<File> AddSkipTrace(FileCreateCommand file)
        {
            return (await _httpService.PostFiles<IEnumerable<File>>($"files/upload?accountId={file.AccountId}&purpose={"SKIP.TRACE"}", file.Content!)).First();
        }

        public async Task<File?> AddReport(FileCreateCommand upload)
        {
            return (await _httpService.PostFiles<IEnumerable<File>>($"files/upload?accountId={upload.AccountId}&purpose={"REPORT"}", upload.Content!)).First();
        }

        /// <summary>
        /// Base64 counterpart of the multipart AddReport, posting the command as the body to the
        /// base64 upload route.
        /// </summary>
        public async Task<File?> AddReport(Base64FileCreateCommand upload)
        {
            return (await _httpService.Post<IEnumerable<File>>($"files/upload/base64?accountId={upload.AccountId}&purpose={"REPORT"}", upload)).First();
        }
    }
}
