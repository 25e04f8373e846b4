/*
 * Plain data shape for an account record, holding contact, address, branding, notice-sender and
 * scheduling settings with no behaviour of its own. String properties start empty rather than
 * null, and the optional file and workflow links start null. DeletedOn starts at a fixed
 * placeholder value rather than null, so code that needs to tell whether it is unset must compare
 * against that placeholder.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class Account
    {
        public long AccountId { get; set; }
        public string Name { get; set; } = "";
        public string Website { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string Phone { get; set; } = string.Empty;
        public string AddressLine1 { get; set; } = string.Empty;
        public string AddressLine2 { get; set; } = string.Empty;
        public string City { get; set; } = string.Empty;
        public string State { get; set; } = string.Empty;
        public string Zip { get; set; } = string.Empty;
        public long AccountTypeId { get; set; } = 0;
        public string ThemeColor { get; set; } = string.Empty;
        /// <summary>
        /// The soft-delete flag and DeletedOn are separate values, and nothing in this class keeps
        /// them in step.
        /// </summary>
        public bool Deleted { get; set; } = false;
        public DateTime DeletedOn { get; set; } = new DateTime(1900, 1, 1);
        public Guid? LogoSmallFileId { get; set; } = null;
        public Guid? LogoMediumFileId { get; set; } = null;
        public Guid? LogoLargeFileId { get; set; } = null;
        public string NoticeFromEmail { get; set; } = string.Empty;
        public string NoticeFromName { get; set; } = string.Empty;
        public string NoticeAccountName { get; set; } = string.Empty;
        public string ParticipantIdentifier { get; set; } = string.Empty;
        public string FaqUrl { get; set; } = string.Empty;
        public int EncodingFileTypeId { get; set; }
        public Guid? ContentFileId { get; set; } = null;
        public long? WorkflowId { get; set; } = null;
        /// <summary>
        /// Taken in UTC once, when the object is constructed.
        /// </summary>
        public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
        public string ServiceType { get; set; } = string.Empty;
        public int? SearchIntervalInDays { get; set; } = null;
        public int? ActionDurationInDays { get; set; } = null;
    }
}
