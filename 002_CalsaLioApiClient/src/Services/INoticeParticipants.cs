/*
 * Declares read-only, awaitable queries for notice participants: all of them, one by Guid, or a
 * batch matched by a list of participant Guids.
 */
using CalsaLio.Api.Models.v1;

namespace CalsaLio.Api.Client.Services;

public interface INoticeParticipants
{
    Task<IEnumerable<NoticeParticipant>> GetAll();
    Task<NoticeParticipant> GetById(Guid noticeId);
    Task<IEnumerable<NoticeParticipant>> GetParticiapantsNoticeStatusByParticipantIds(IEnumerable<Guid> participantsId);
}
