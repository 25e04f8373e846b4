/*
 * Census upload for an account's plan. It points to the uploaded file and an optional JSON file,
 * and holds import status, approval, completion, abandon and soft-delete state. IsCompleteFile
 * starts true, and the completion and deletion times start at a fixed placeholder.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class CensusFile
    {
        public Guid CensusFileId { get; set; } = Guid.NewGuid();
        public long AccountId { get; set; }
        public long PlanId { get; set; }
        public string Name { get; set; } = "";
        public Guid UploadedFileId { get; set; } = Guid.Empty;
        public long UploadedByUserId { get; set; }
        public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
        public string Status { get; set; } = "";
        public long? ImportApprovedByUserId { get; set; }
        public bool IsImportApproved { get; set; }
        public DateTime ImportCompletedOn { get; set; } = new DateTime(1900, 1, 1);
        /// <summary>
        /// The import-complete flag and ImportCompletedOn are stored separately and are not derived
        /// from each other.
        /// </summary>
        public bool IsImportComplete { get; set; }
        public bool IsAbandon { get; set; }
        /// <summary>
        /// Count of participants in the file, followed by the counts to add, remove, update or
        /// leave unchanged. All of these are stored values, and none is computed from the others in
        /// this class.
        /// </summary>
        public long ParticipantCount { get; set; }
        public long ParticipantsToAdd { get; set; }
        public long ParticipantsToRemove { get; set; }
        public long ParticipantsToUpdate { get; set; }
        public long ParticipantsWithoutChange { get; set; }
        public bool Deleted { get; set; }
        public DateTime DeletedOn { get; set; } = new DateTime(1900, 1, 1);
        public bool IsCompleteFile { get; set; } = true;
        public Guid? JsonFileId { get; set; }
    }
}
