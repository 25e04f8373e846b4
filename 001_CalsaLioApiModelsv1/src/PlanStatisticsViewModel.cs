/*
 * Carries one plan's aggregate counts and names. AvgConfirmationPercentage and RecordKeeperId are
 * nullable, and both name strings start null.
 */
namespace CalsaLio.Api.Models.v1
{
    public class PlanStatisticsViewModel
    {

        public long PlanId { get; set; }

        public string PlanName { get; set; }

        public long? RecordKeeperId { get; set; }

        public string RecordKeeperName { get; set; }

        public bool PlanDeleted { get; set; }

        public int ParticipantCount { get; set; }

        public int NoticeCount { get; set; }

        public double? AvgConfirmationPercentage { get; set; }

    }
}
