/*
 * Client for the NoticeParticipantStep resource plus several notification lookups keyed by step,
 * each mapping to one IHttpService call built from a route string and the arguments. The
 * per-channel lookups are not uniform: some go under "NoticeParticipantStep" and others under
 * "NoticeParticipantNotification", with segments named email, sms and mail. The injected service
 * is the only state.
 */
using CalsaLio.Api.Models;
using CalsaLio.Api.Models.v1;

namespace CalsaLio.Api.Client.Services;

public class NoticeParticipantSteps : INoticeParticipantStep
{
    private IHttpService _httpService;

    public NoticeParticipantSteps(IHttpService httpService)
    {
        _httpService = httpService;
    }

    public async Task<NoticeParticipantStep> Add(NoticeParticipantStep noticeParticipantStep)
    {
        return await _httpService.Post<NoticeParticipantStep>("NoticeParticipantStep", noticeParticipantStep);
    }

    public async Task Delete(Guid noticeParticipantStepId)
    {
        await _httpService.Delete<NoticeParticipantStep>($"NoticeParticipantStep/{noticeParticipantStepId}");
    }

    public async Task<IEnumerable<NoticeParticipantStep>> GetAll()
    {
        return await _httpService.Get<IEnumerable<NoticeParticipantStep>>("NoticeParticipantStep");
    }

    public async Task<NoticeParticipantStep> GetById(Guid noticeParticipantStepId)
    {
        return await _httpService.Get<NoticeParticipantStep>($"NoticeParticipantStep/{noticeParticipantStepId}");
    }

    public async Task<NoticeParticipantStep> Update(NoticeParticipantStep noticeParticipantStep)
    {
        return await _httpService.Put<NoticeParticipantStep>("NoticeParticipantStep", noticeParticipantStep);
    }

    public async Task<NoticeParticipantStep> GetByConfirmationCode(string confirmationCode)
    {
        // The code is concatenated without escaping, so it appears in the path exactly as passed;
        // a null string concatenates as empty and leaves the path ending in a slash.
        return await _httpService.Get<NoticeParticipantStep>("NoticeParticipantStep/GetByConfirmationCode/" + confirmationCode);
    }

    public async Task<bool> ConfirmNoticeStep(Guid NoticeNotificationId)
    {
        // The id travels only in the path; the empty anonymous object just supplies a request
        // body, and the response is read as a bool.
        return await _httpService.Post<Boolean>($"NoticeParticipantStep/ConfirmNoticeStep/{NoticeNotificationId}", new { });
    }

    public async Task<ConfirmationCode> GetConfirmationCode(string confirmationCode)
    {
        // Uses the same path scheme as GetByConfirmationCode but reads a ConfirmationCode model
        // instead of a step.
        return await _httpService.Get<ConfirmationCode>("NoticeParticipantStep/GetConfirmationCode/" + confirmationCode);
    }

    public async Task<IEnumerable<NoticeParticipantNotification>> GetByStepId(Guid noticeParticipantStepId)
    {
        // Although it sits on the step client, this reads from the notification route and returns
        // every notification for the step.
        return await _httpService.Get<IEnumerable<NoticeParticipantNotification>>($"NoticeParticipantNotification/GetByStepId/{noticeParticipantStepId}");
    }

    public async Task<IEnumerable<NoticeParticipantNotification>> GetByEmailId(Guid noticeParticipantStepId, Guid participantEmailId)
    {
        // Produces "NoticeParticipantStep/{stepId}/notifications/email/{emailId}", with the step
        // id before the email id.
        return await _httpService.Get<IEnumerable<NoticeParticipantNotification>>($"NoticeParticipantStep/{noticeParticipantStepId}/notifications/email/{participantEmailId}");
    }

    public async Task<IEnumerable<NoticeParticipantNotification>> GetByPhoneId(Guid noticeParticipantStepId, Guid participantPhonelId)
    {
        // Same shape as the email lookup, but rooted at "NoticeParticipantNotification" and using
        // the "sms" segment.
        return await _httpService.Get<IEnumerable<NoticeParticipantNotification>>($"NoticeParticipantNotification/{noticeParticipantStepId}/notifications/sms/{participantPhonelId}");
    }

    public async Task<IEnumerable<NoticeParticipantNotification>> GetByAddressId(Guid noticeParticipantStepId, Guid participantAddressId)
    {
        // Mirrors the sms lookup, using the "mail" segment and placing the address id last.
        return await _httpService.Get<IEnumerable<NoticeParticipantNotification>>($"NoticeParticipantNotification/{noticeParticipantStepId}/notifications/mail/{participantAddressId}");
    }
}
