/*
 * Links a file to a campaign under a free-text Type; the ids start empty or zero.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class CampaignContent
    {
        public Guid CampaignContentId { get; set; } = Guid.Empty;
        public long CampaignId { get; set; } = 0;
        public Guid FileId { get; set; } = Guid.Empty;
        public string Type { get; set; } = string.Empty;
    }
}
