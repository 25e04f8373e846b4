/*
 * Per-user state for one campaign step: a confirmation flag and time, a numeric code, a status
 * string, and Processed and Completed flags. ConfirmedOn starts at a fixed placeholder rather than
 * null.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class CampaignContactStep
    {
        public Guid CampaignContactStepId { get; set; }
        public long UserId { get; set; }
        public Guid CampaignStepId { get; set; }
        public bool Confirmed { get; set; }
        public DateTime ConfirmedOn { get; set; } = new DateTime(1900, 1, 1);
        public int Code { get; set; }
        public bool Processed { get; set; }
        public bool Completed { get; set; }
        public string Status { get; set; } = string.Empty;
    }
}
