/*
 * One checklist item for a campaign: a code, a description and a Passed flag. The item's id is
 * freshly generated on construction.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class CampaignChecklist
    {
        public Guid CampaignChecklistId { get; set; } = Guid.NewGuid();
        public long CampaignId { get; set; }
        public string Description { get; set; } = "";
        public string Code { get; set; } = "";
        public bool Passed { get; set; }
    }
}
