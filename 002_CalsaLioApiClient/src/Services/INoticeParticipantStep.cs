/*
 * Declares awaitable create, read, update and delete operations for notice participant steps. It
 * adds lookups by confirmation code string and queries that return the notifications tied to a
 * step.
 */
using CalsaLio.Api.Models.v1;

namespace CalsaLio.Api.Client.Services;

public interface INoticeParticipantStep
{
    Task<IEnumerable<NoticeParticipantStep>> GetAll();
    Task<NoticeParticipantStep> GetById(Guid noticeId);
    Task<NoticeParticipantStep> Add(NoticeParticipantStep noticeParticipantStep);
    Task<NoticeParticipantStep> Update(NoticeParticipantStep noticeParticipantStep);
    Task Delete(Guid noticeParticipantStepId);
    /// <summary>
    /// Two members accept the same confirmation code string. This one yields the step;
    /// GetConfirmationCode yields a ConfirmationCode model.
    /// </summary>
    Task<NoticeParticipantStep> GetByConfirmationCode(string confirmationCode);
    /// <summary>
    /// Reports the outcome as a bool instead of returning the updated record.
    /// </summary>
    Task<bool> ConfirmNoticeStep(Guid NoticeNotificationId);
    Task<ConfirmationCode> GetConfirmationCode(string confirmationCode);
    Task<IEnumerable<NoticeParticipantNotification>> GetByStepId(Guid noticeParticipantStepId);
    /// <summary>
    /// These three lookups repeat the signatures in INoticeParticipantNotification, taking the step
    /// Guid first and the contact Guid second.
    /// </summary>
    Task<IEnumerable<NoticeParticipantNotification>> GetByEmailId(Guid noticeParticipantStepId, Guid participantEmailId);
    Task<IEnumerable<NoticeParticipantNotification>> GetByPhoneId(Guid noticeParticipantStepId, Guid participantPhonelId);
    Task<IEnumerable<NoticeParticipantNotification>> GetByAddressId(Guid noticeParticipantStepId, Guid participantMailId);
}
