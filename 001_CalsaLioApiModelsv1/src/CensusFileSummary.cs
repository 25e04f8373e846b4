/*
 * Summary view of a census file. It carries the stored census fields along with column-map and
 * results file links and their completion flags. CreatedOn defaults to the UTC construction time,
 * while ImportCompletedOn and DeletedOn start at a fixed placeholder.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class CensusFileSummary
    {
        public Guid CensusFileId { get; set; } = Guid.NewGuid();
        public long AccountId { get; set; }
        public long PlanId { get; set; }
        public string Name { get; set; } = "";
        public Guid UploadedFileId { get; set; } = Guid.Empty;
        public Guid? JsonFileId { get; set; } = Guid.Empty;
        public long UploadedByUserId { get; set; }
        public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
        public string Status { get; set; } = "";
        public long? ImportApprovedByUserId { get; set; }
        /// <summary>
        /// The column-map and results file links are optional. Each is paired with its own
        /// completion flag, which is stored separately from the link.
        /// </summary>
        public Guid? ColumnMapFileId { get; set; }
        public Guid? ResultsFileId { get; set; }
        public bool IsColumnMapComplete { get; set; }
        public bool IsResultsFileComplete { get; set; }
        public bool IsImportApproved { get; set; }
        public DateTime ImportCompletedOn { get; set; } = new DateTime(1900, 1, 1);
        public bool IsImportComplete { get; set; }
        public long ParticipantCount { get; set; }
        public long ParticipantsToAdd { get; set; }
        public long ParticipantsToRemove { get; set; }
        public long ParticipantsToUpdate { get; set; }
        public long ParticipantsWithoutChange { get; set; }
        public bool Deleted { get; set; }
        public DateTime DeletedOn { get; set; } = new DateTime(1900, 1, 1);
    }
}
