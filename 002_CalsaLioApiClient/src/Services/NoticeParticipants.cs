/*
 * Read-only client for the NoticeParticipant resource. It offers two GET lookups and one batch
 * status query, each a single call on the IHttpService stored at construction.
 */
using CalsaLio.Api.Models;
using CalsaLio.Api.Models.v1;

namespace CalsaLio.Api.Client.Services;

public class NoticeParticipants : INoticeParticipants
{
    private IHttpService _httpService;

    public NoticeParticipants(IHttpService httpService)
    {
        _httpService = httpService;
    }

    public async Task<IEnumerable<NoticeParticipant>> GetAll()
    {
        return await _httpService.Get<IEnumerable<NoticeParticipant>>("NoticeParticipant");
    }

    public async Task<NoticeParticipant> GetById(Guid noticeParticipantId)
    {
        return await _httpService.Get<NoticeParticipant>($"NoticeParticipant/{noticeParticipantId}");
    }
    
    public async Task<IEnumerable<NoticeParticipant>> GetParticiapantsNoticeStatusByParticipantIds(IEnumerable<Guid> participantsId)
    {
        // The id list goes in the POST body rather than the path, so the ids need no path
        // encoding.
        return await _httpService.Post<IEnumerable<NoticeParticipant>>("NoticeParticipant/GetParticiapantsNoticeStatusByParticipantIds", participantsId);
    }
}
