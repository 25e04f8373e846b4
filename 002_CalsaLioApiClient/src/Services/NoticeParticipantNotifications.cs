/*
 * Wraps the NoticeParticipantNotification API resource behind INoticeParticipantNotification. Each
 * method turns its arguments into a relative path under "NoticeParticipantNotification" and makes
 * exactly one call on the injected IHttpService, returning that call's result typed by the generic
 * argument. The only state is the service passed to the constructor, so instances keep nothing
 * between calls and the methods need no particular order.
 */
using CalsaLio.Api.Models;
using CalsaLio.Api.Models.v1;

namespace CalsaLio.Api.Client.Services;

public class NoticeParticipantNotifications : INoticeParticipantNotification
{
    /// <summary>
    /// Set once by the constructor; every request in this class goes through it.
    /// </summary>
    private IHttpService _httpService;

    public NoticeParticipantNotifications(IHttpService httpService)
    {
        _httpService = httpService;
    }

    public async Task<NoticeParticipantNotification> Add(NoticeParticipantNotification noticeParticipantNotification)
    {
        return await _httpService.Post<NoticeParticipantNotification>("NoticeParticipantNotification", noticeParticipantNotification);
    }

    public async Task Delete(Guid noticeParticipantNotificationId)
    {
        // The id forms the last path segment; a Guid interpolates in its default hyphenated
        // 36-character form.
        await _httpService.Delete<NoticeParticipantNotification>($"NoticeParticipantNotification/{noticeParticipantNotificationId}");
    }

    public async Task<IEnumerable<NoticeParticipantNotification>> GetAll()
    {
        return await _httpService.Get<IEnumerable<NoticeParticipantNotification>>("NoticeParticipantNotification");
    }

    public async Task<NoticeParticipantNotification> GetById(Guid noticeParticipantNotificationId)
    {
        return await _httpService.Get<NoticeParticipantNotification>($"NoticeParticipantNotification/{noticeParticipantNotificationId}");
    }

    public async Task<NoticeParticipantNotification> Update(NoticeParticipantNotification noticeParticipantNotification)
    {
        // Unlike Delete and GetById, the id is not in the path; the whole object is sent as the
        // request body.
        return await _httpService.Put<NoticeParticipantNotification>("NoticeParticipantNotification", noticeParticipantNotification);
}
    public async Task<IEnumerable<NoticeParticipantNotification>> GetByEmailId(Guid noticeParticipantStepId, Guid participantEmailId)
    {
        // Both ids become path segments after the GetByEmailId segment, step id first and email id
        // second.
        return await _httpService.Get<IEnumerable<NoticeParticipantNotification>>($"NoticeParticipantNotification/GetByEmailId/{noticeParticipantStepId}/{participantEmailId}");
    }

    public async Task<IEnumerable<NoticeParticipantNotification>> GetByPhoneId(Guid noticeParticipantStepId, Guid participantPhoneId)
    {
        return await _httpService.Get<IEnumerable<NoticeParticipantNotification>>($"NoticeParticipantNotification/GetByPhoneId/{noticeParticipantStepId}/{participantPhoneId}");
    }
    public async Task<IEnumerable<NoticeParticipantNotification>> GetByAddressId(Guid noticeParticipantStepId, Guid participantAddressId)
    {
        return await _httpService.Get<IEnumerable<NoticeParticipantNotification>>($"NoticeParticipantNotification/GetByAddressId/{noticeParticipantStepId}/{participantAddressId}");
    }
    public async Task<NoticeParticipantNotification> GetNotificationByStepId(Guid noticeParticipantStepId)
    {
        // Returns a single notification for the step id, not a list like the other lookups.
        return await _httpService.Get<NoticeParticipantNotification>($"NoticeParticipantNotification/GetNotificationByStepId/{noticeParticipantStepId}");
    }
}
