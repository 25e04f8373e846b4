/*
 * Declares the awaitable contract that client code calls for notices. It covers create, read,
 * update and delete keyed by Guid, lookups by a long plan id, adding and removing participants,
 * notification queries, and several reports. Grid members return an RzDataGrid page sized by skip
 * and take. Download members return raw byte arrays, with the format chosen by a fileType string.
 */
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Commands;
using CalsaLio.Api.Models.v1.OutputModels;
using CalsaLio.Api.Models.v1.Radzen;
using CalsaLio.Api.Models.v1.ReportModels;

namespace CalsaLio.Api.Client.Services;

public interface INotice
{
    Task<IEnumerable<Notice>> GetAll();
    Task<Notice> GetById(Guid noticeId);
    Task<Notice> Add(Notice notice);
    Task<Notice> Update(Notice notice);
    Task Delete(Guid noticeId);
    Task<IEnumerable<Notice>> GetByPlanId(long planId);
    Task<IEnumerable<SBRNoticeParticipantResultViewModel>> GetNoticeParticipantInfo(
        IEnumerable<SBRNoticeParticipantRequestModel> request);
    Task<IEnumerable<NoticeList>> GetListByPlanId(long planId);
    Task<IEnumerable<NoticeParticipant>> GetParticipants(Guid NoticeId);
    Task AddParticipant(Guid NoticeId, Guid participantId);
    Task RemoveParticipant(Guid NoticeId, Guid participantId);
    Task<IEnumerable<NoticeList>> GetListByParticpantId(Guid particpantId);
    /// <summary>
    /// The filter model and search string have the same types as in GetAllNotices, so the values
    /// behind a grid can be passed here to export the same selection.
    /// </summary>
    Task<byte[]> DownloadNotices(string fileType, NoticesFilterModel noticesFilterModel, string searchValue);
    Task<byte[]> DownloadNoticesByPlan(string fileType, long planId);
    Task<byte[]> DownloadBounceBackReport(NoticesBounceBackReportFilter noticesBounceBackReportFilter, string fileType);
    /// <summary>
    /// Callers that omit paging send skip 0 and take 25. DownloadBounceBackReport takes the same
    /// filter type but puts fileType last instead of first.
    /// </summary>
    Task<RzDataGrid<NoticesBounceBackReport>> BounceBackReport(NoticesBounceBackReportFilter noticesBounceBackReportFilter, int skip = 0, int take = 25);
    Task<RzDataGrid<NoticeList>> GetAllNotices(NoticesFilterModel noticesFilterModel, string searchValue, int skip = 0, int take = 25);
    /// <summary>
    /// Takes a batch of notice Guids and returns a Guid sequence, so a caller can compare the two
    /// to see which ids came back.
    /// </summary>
    Task<IEnumerable<Guid>> NoticesApproval(IEnumerable<Guid> NoticesIDs);
    Task<IEnumerable<NoticeParticipantNotification>> GetNotifications(Guid NoticeId);
    Task<IEnumerable<NoticeParticipantNotification>> GetEmailNotifications(Guid NoticeId);
    Task<IEnumerable<NoticeParticipantNotification>> GetSmsNotifications(Guid NoticeId);
    Task<IEnumerable<NoticeParticipantNotification>> GetMailNotifications(Guid NoticeId);
    /// <summary>
    /// Unlike the grid members, take comes before skip here. Positional callers must keep that
    /// order, because both are ints and a swap still compiles.
    /// </summary>
    Task<IEnumerable<EscalationActivityReportViewModel>> GetEscalationActivityReport(DateTime startDate, DateTime endDate, DateTime? AdjustedToDate, int Days, int take, int skip);
    /// <summary>
    /// Takes the same date and day filters as GetEscalationActivityReport, with no paging, so the
    /// two can be paired to size a pager.
    /// </summary>
    Task<int> GetTotalEscalationActivityCount(DateTime startDate, DateTime endDate, DateTime? AdjustedToDate, int Days);
    /// <summary>
    /// The plan ids and account id default to null, so callers that only need the basic report can
    /// omit them.
    /// </summary>
    Task<byte[]> DownloadEscalationActivityReport(string fileType, DateTime startDate, DateTime endDate, DateTime? AdjustedToDate, int Days, int take, int skip, List<long> selectedPlanIds = null, long? accountId=null);

    Task<int> SBRReportCount(DateTime? startDate, DateTime? endDate);
    /// <summary>
    /// Here skip precedes take, the reverse of the escalation report members, and both dates may be
    /// null.
    /// </summary>
    Task<IEnumerable<SBRReports>> GetSBRReport(DateTime? startDate, DateTime? endDate, int skip, int take);
    Task<byte[]> DownloadSBRReport(string fileType, DateTime? startDate, DateTime? endDate);
}
