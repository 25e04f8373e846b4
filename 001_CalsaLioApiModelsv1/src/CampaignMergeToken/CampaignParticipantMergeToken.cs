/*
 * Groups one participant with that participant's address, phone and email collections; none has a
 * default, so each is null until assigned.
 */
namespace CalsaLio.Api.Models.v1.CampaignMergeToken {
    public class CampaignParticipantMergeToken {
        public Participant Participant { get; set; }
        public IEnumerable<ParticipantAddress> ParticipantAddress { get; set; }
        public IEnumerable<ParticipantPhone> ParticipantPhone { get; set; }
        public IEnumerable<ParticipantEmail> ParticipantEmail { get; set; }
    }
}
