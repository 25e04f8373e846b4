/*
 * Participant list entry that gets a fresh random ParticipantId each time it is constructed, so it
 * must be overwritten to refer to an existing participant. CanEscalate starts true, and the step
 * list may be null.
 */
namespace CalsaLio.Api.Models.v1.ParticipantModels {
    
    public class ParticipantList {
        public Guid ParticipantId { get; set; } = Guid.NewGuid();
        public string FirstName { get; set; } = string.Empty;
        public string LastName { get; set; } = string.Empty;
        public string SsnLast4 { get; set; } = string.Empty;
        public double Balance { get; set; }
        public bool IsEmployee { get; set; }
        public bool IsConfirmed { get; set; }
        public bool CanEscalate { get; set; } = true;
        public List<NoticeParticipantStep>? GetNoticeParticipantSteps { get; set; }

    }
}
