/*
 * Flat dashboard row that ties together plan, campaign, participant, participant step and step
 * call ids, along with the step's completion and confirmation flags and up to three phone numbers.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class CallCenterDashboardModel
    {
        public string PlanName { get; set; } = string.Empty;
        public long PlanId { get; set; }
        public string CampaignName { get; set; }
        public long CampaignId { get; set; }
        public string ParticipantName { get; set; }
        public Guid ParticipantId { get; set; }
        public Guid CampaignParticipantStepId { get; set; }
        public Guid CampaignParticipantStepCallId { get; set; }
        public bool IsCampaignParticipantStepCompleted { get; set; }
        public bool IsConfirmed { get; set; }
        public string Phone1 { get; set; }
        /// <summary>
        /// Only the second and third phones are marked nullable, yet Phone1, CampaignName and
        /// ParticipantName have no initializer and still start null.
        /// </summary>
        public string? Phone2 { get; set; }
        public string? Phone3 { get; set; }
    }
}
