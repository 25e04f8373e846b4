/*
 * Declares awaitable create, read, update and delete operations for notification records keyed by
 * Guid. It also declares lookups that pair a step Guid with a contact Guid.
 */
using CalsaLio.Api.Models.v1;

namespace CalsaLio.Api.Client.Services;

public interface INoticeParticipantNotification
{
    Task<IEnumerable<NoticeParticipantNotification>> GetAll();
    Task<NoticeParticipantNotification> GetById(Guid noticeParticipantNotificationId);
    Task<NoticeParticipantNotification> Add(NoticeParticipantNotification noticeParticipantNotification);
    Task<NoticeParticipantNotification> Update(NoticeParticipantNotification noticeParticipantNotification);
    Task Delete(Guid noticeParticipantNotificationId);
    /// <summary>
    /// Each paired lookup takes the step Guid first and the contact Guid second. Both are Guids, so
    /// swapping them compiles without any warning.
    /// </summary>
    Task<IEnumerable<NoticeParticipantNotification>> GetByEmailId(Guid noticeParticipantStepId, Guid participantEmailId);
    Task<IEnumerable<NoticeParticipantNotification>> GetByPhoneId(Guid noticeParticipantStepId, Guid participantPhonelId);
    Task<IEnumerable<NoticeParticipantNotification>> GetByAddressId(Guid noticeParticipantStepId, Guid participantMailId);
    /// <summary>
    /// Unlike the paired lookups, this one returns a single record for the step instead of a
    /// sequence.
    /// </summary>
    Task<NoticeParticipantNotification> GetNotificationByStepId(Guid noticeParticipantStepId);
}
