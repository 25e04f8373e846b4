/*
 * Every member is nullable, so a result can carry a notice and participant while the step, mail
 * and delivery fields are left null.
 */
namespace CalsaLio.Api.Models.v1.OutputModels {
    public class SBRNoticeParticipantResultViewModel {
        public Guid? NoticeParticipantId { get; set; }
        public Guid? NoticeParticipantStepId { get; set; }
        public Guid? NoticeId { get; set; }
        public Guid? ParticipantId { get; set; }
        public int? StepTypeId { get; set; }
        public Guid? MailId { get; set; }
        public string? LobId { get; set; }
        public string? DeliveryStatus { get; set; }
    }
}
