/*
 * Links a participant step to a call record and a participant email id, with a completion flag.
 * There are no initializers, so every id starts as Guid.Empty.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class CampaignParticipantStepCall
    {
        public Guid CampaignParticipantStepCallId { get; set; }
        public Guid CampaignParticipantStepId { get; set; }
        public Guid ParticipantEmailId { get; set; }
        public Guid CallId { get; set; }
        public bool Completed { get; set; }
    }
}
