/*
 * Join row that places a participant in a campaign; both Guid ids start as Guid.Empty.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class CampaignParticipant
    {
        public Guid CampaignParticipantId { get; set; } = Guid.Empty;

        public long CampaignId { get; set; }

        public Guid ParticipantId { get; set; } = Guid.Empty;
    }
}
