/*
 * Read model summarising a campaign for display: plan, primary account and record keeper names and
 * ids, status, current step label, dates and participant counts. Step reads "None" until it is
 * set, both dates start at a fixed placeholder, and both account ids are nullable.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class CampaignSummaryViewModel
    {
        public long CampaignId { get; set; }
        public long PlanId { get; set; }
        public string Plan { get; set; } = string.Empty;
        public long? PrimaryAccountId { get; set; }
        public string PrimaryAccount { get; set; } = string.Empty;
        public long? RecordKeeperId { get; set; }
        public string RecordKeeperAccount { get; set; } = string.Empty;
        public string RecordKeeperPlanId { get; set; } = string.Empty;
        public string CampaignName { get; set; } = string.Empty;
        public string Status { get; set; } = string.Empty;
        public string Step { get; set; } = "None";
        public DateTime StartOn { get; set; } = new DateTime(1900, 1, 1);
        public DateTime CompletedOn { get; set; } = new DateTime(1900, 1, 1);
        public bool IsClient { get; set; } = false;
        /// <summary>
        /// The three counts are independent ints. Nothing in this class requires confirmed plus
        /// unconfirmed to equal ParticipantsNumber.
        /// </summary>
        public int ParticipantsNumber { get; set; }
        public int ConfirmedParticipants { get; set; }
        public int UnconfirmedParticipants { get; set; }
    }
}
