/*
 * Campaign record under an account and a plan, holding scheduling, lifecycle, notice-sender, media
 * and archive fields. CreatedOn and StartOn default to the UTC construction time. StartedOn,
 * CompletedOn and DeletedOn instead start at a fixed placeholder.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class Campaign
    {
        public long CampaignId { get; set; }
        public long AccountId { get; set; }
        public string Name { get; set; } = "";
        public string Status { get; set; } = "";
        public long PlanId { get; set; }
        public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
        public Guid? FileAccessKeyId { get; set; }
        public DateTime StartOn { get; set; } = DateTime.UtcNow;
        public DateTime StartedOn { get; set; } = new DateTime(1900, 1, 1);
        /// <summary>
        /// Started, Completed, Deleted and Archived are each stored apart from any matching
        /// timestamp, and nothing in this class keeps a flag and its time in step.
        /// </summary>
        public bool Started { get; set; } = false;
        public DateTime CompletedOn { get; set; } = new DateTime(1900, 1, 1);
        public bool Completed { get; set; } = false;
        public string ConfirmOn { get; set; } = string.Empty;
        public string ViewNoticeRequirements { get; set; } = string.Empty;
        public string NoticeFromEmail { get; set; } = string.Empty;
        public string NoticeFromName { get; set; } = string.Empty;
        public long? EmailThankYouTemplateId { get; set; }
        public bool Deleted { get; set; } = false;
        public DateTime DeletedOn { get; set; } = new DateTime(1900, 1, 1);
        public string VideoUrl { get; set; } = string.Empty;
        public string ThumbnailUrl { get; set; } = string.Empty;
        public long CreatedBy { get; set; } = 0;
        public bool Archived { get; set; }
    }
}
