/*
 * Confirmation record that links a notice, a participant, a participant step, a step type and a
 * notification. It receives a new id and a UTC creation time on construction.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class Confirmation
    {
        public Guid ConfirmationId { get; set; } = Guid.NewGuid();
        public Guid NoticeId { get; set; } = Guid.Empty;
        public Guid ParticipantId { get; set; } = Guid.Empty;
        public Guid ParticipantStepId { get; set; } = Guid.Empty;
        public long StepTypeId { get; set; }
        public Guid NotificationId { get; set; } = Guid.Empty;
        public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
    }
}
