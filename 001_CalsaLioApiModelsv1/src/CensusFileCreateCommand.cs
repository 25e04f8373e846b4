/*
 * Input for creating a census file record. Its id is freshly generated unless the caller supplies
 * one, and IsCompleteFile starts true.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class CensusFileCreateCommand
    {
        public Guid CensusFileId { get; set; } = Guid.NewGuid();
        public string Name { get; set; } = "";
        public long AccountId { get; set; }
        public long PlanId { get; set; }
        public Guid UploadedFileId { get; set; } = Guid.Empty;
        public long UploadedByUserId { get; set; }
        public bool IsCompleteFile { get; set; } = true;
    }
}
