/*
 * Client for the Notice resource, covering CRUD, participant membership, per-notice notification
 * lists, paged grids, reports and file exports. Each method builds a relative route and makes one
 * IHttpService call: Get or Delete for id lookups, Post or Put with a model body, and DownloadFile
 * for the byte-array exports, with or without a filter body. Paging values and dates are written
 * into path segments or query strings, so their order and format must match the server routes. The
 * readonly service from the constructor is the only state.
 */
using CalsaLio.Api.Models;
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Commands;
using CalsaLio.Api.Models.v1.OutputModels;
using CalsaLio.Api.Models.v1.Radzen;
using CalsaLio.Api.Models.v1.ReportModels;

namespace CalsaLio.Api.Client.Services;

public class Notices : INotice
{
    private readonly IHttpService _httpService;

    public Notices(IHttpService httpService)
    {
        _httpService = httpService;
    }

    public async Task<IEnumerable<Notice>> GetAll()
    {
        return await _httpService.Get<IEnumerable<Notice>>("Notice");
    }

    public async Task<Notice> GetById(Guid noticeId)
    {
        return await _httpService.Get<Notice>($"Notice/{noticeId}");
    }

    public async Task<Notice> Add(Notice notice)
    {
        return await _httpService.Post<Notice>("Notice", notice);
    }

    public async Task<Notice> Update(Notice notice)
    {
        return await _httpService.Put<Notice>("Notice", notice);
    }

    public async Task Delete(Guid noticeId)
    {
        await _httpService.Delete<Notice>($"Notice/{noticeId}");
    }

    public async Task<IEnumerable<SBRNoticeParticipantResultViewModel>> GetNoticeParticipantInfo(
        IEnumerable<SBRNoticeParticipantRequestModel> request)
    {
        var uri = "Notice/getNoticeParticipantInfo";

        // The request list is the POST body, and the response is read as a list of result view
        // models.
        return await _httpService.Post<IEnumerable<SBRNoticeParticipantResultViewModel>>(uri, request);
    }


    public async Task<Notice> GetbyCode(string Code)
    {
        // The code is appended unescaped, unlike searchValue in DownloadNotices and GetAllNotices;
        // a null code leaves the path ending in "GetbyCode/".
        return await _httpService.Get<Notice>("Notice/GetbyCode/" + Code);
    }

    public async Task<IEnumerable<Notice>> GetByPlanId(long planId)
    {
        return await _httpService.Get<IEnumerable<Notice>>($"Notice/GetByPlanId/{planId}");
    }

    public async Task<IEnumerable<NoticeList>> GetListByPlanId(long planId)
    {
        return await _httpService.Get<IEnumerable<NoticeList>>($"Notice/GetListByPlanId/{planId}");
    }

    public async Task<IEnumerable<NoticeParticipant>> GetParticipants(Guid NoticeId)
    {
        return await _httpService.Get<IEnumerable<NoticeParticipant>>($"Notice/GetParticipants/{NoticeId}");
    }

    public async Task AddParticipant(Guid NoticeId, Guid participantId)
    {
        // Both ids are in the path and the empty object only provides a body; the bool result is
        // discarded because the method returns a plain Task.
        await _httpService.Post<bool>($"Notice/AddParticipant/{NoticeId}/{participantId}", new { });
    }

    public async Task RemoveParticipant(Guid NoticeId, Guid participantId)
    {
        // Uses the same route pattern as AddParticipant but sends a DELETE, and likewise discards
        // the typed result.
        await _httpService.Delete<bool>($"Notice/RemoveParticipant/{NoticeId}/{participantId}");
    }

    public async Task<IEnumerable<NoticeList>> GetListByParticpantId(Guid particpantId)
    {
        return await _httpService.Get<IEnumerable<NoticeList>>($"Notice/GetListByParticpantId/{particpantId}");
    }

    /// <summary>
    /// searchValue is escaped into the last path segment; an empty string leaves a trailing
    /// slash, so the server route must accept that form.
    /// </summary>
    public async Task<byte[]> DownloadNotices(string fileType, NoticesFilterModel noticesFilterModel, string searchValue)
    {
        var url = "Notice/Download/Notices/" + fileType + "/" + Uri.EscapeDataString(searchValue ?? "");
       
        // This overload sends the filter model with the request; DownloadNoticesByPlan below uses
        // the overload with no body.
        return await _httpService.DownloadFile(url, noticesFilterModel);
    }


    public async Task<byte[]> DownloadNoticesByPlan(string fileType, long planId)
    {
        var url = $"Notice/Download/NoticeByPlan/{fileType}/{planId}";
       
        // There is no body; the file type and plan id in the path select the export, so plan 12
        // gives "Notice/Download/NoticeByPlan/{fileType}/12".
        return await _httpService.DownloadFile(url);
    }

    public async Task<byte[]> DownloadBounceBackReport(NoticesBounceBackReportFilter noticesBounceBackReportFilter, string fileType)
    {
        // fileType is concatenated unescaped as the last segment, and the filter goes in the body.
        var url = "Notice/download/bouncebackreport/" + fileType;
       
        return await _httpService.DownloadFile(url, noticesBounceBackReportFilter);
    }

    public async Task<RzDataGrid<NoticesBounceBackReport>>
        BounceBackReport(NoticesBounceBackReportFilter noticesBounceBackReportFilter, int skip = 0, int take = 25)
    {
        // With the defaults the path is "Notice/bouncebackreport/0/25", which asks for the first
        // 25 rows; the filter is the POST body.
        var url = $"Notice/bouncebackreport/{skip}/{take}";
       
        return await _httpService.Post<RzDataGrid<NoticesBounceBackReport>>(url, noticesBounceBackReportFilter);
    }

    /// <summary>
    /// searchValue sits after skip and take in the path, so an empty value yields
    /// "Notice/GetAllNotices/0/25/"; a '/' in the value is escaped.
    /// </summary>
    public async Task<RzDataGrid<NoticeList>> GetAllNotices(NoticesFilterModel noticesFilterModel, string searchValue,
        int skip = 0, int take = 25)
    {
        var url = $"Notice/GetAllNotices/{skip}/{take}/{Uri.EscapeDataString(searchValue ?? "")}";

        return await _httpService.Post<RzDataGrid<NoticeList>>(url, noticesFilterModel);
    }

    public async Task<IEnumerable<Guid>> NoticesApproval(IEnumerable<Guid> NoticesIDs)
    {
        var url = "Notice/NoticesApproved";

        return await _httpService.Post<IEnumerable<Guid>>(url, NoticesIDs);
    }

    public async Task<IEnumerable<NoticeParticipantNotification>> GetNotifications(Guid noticeId)
    {
        // All four notification reads share the "Notice/{id}/notifications" prefix; this one has
        // no channel segment, while the next three add email, sms or mail.
        return await _httpService.Get<IEnumerable<NoticeParticipantNotification>>(
            $"Notice/{noticeId}/notifications");
    }

    public async Task<IEnumerable<NoticeParticipantNotification>> GetEmailNotifications(Guid noticeId)
    {
        return await _httpService.Get<IEnumerable<NoticeParticipantNotification>>(
            $"Notice/{noticeId}/notifications/email");
    }

    public async Task<IEnumerable<NoticeParticipantNotification>> GetSmsNotifications(Guid noticeId)
    {
        return await _httpService.Get<IEnumerable<NoticeParticipantNotification>>(
            $"Notice/{noticeId}/notifications/sms");
    }

    public async Task<IEnumerable<NoticeParticipantNotification>> GetMailNotifications(Guid noticeId)
    {
        return await _httpService.Get<IEnumerable<NoticeParticipantNotification>>(
            $"Notice/{noticeId}/notifications/mail");
    }

    public async Task<IEnumerable<EscalationActivityReportViewModel>> GetEscalationActivityReport(DateTime startDate, DateTime endDate, DateTime? AdjustedToDate, int Days, int take, int skip)
    {
        // The segments run start, end, adjusted date, days, then take before skip, which reverses
        // the skip/take order used by BounceBackReport and GetAllNotices. Each date is formatted
        // "yyyy-MM-dd HH:mm", so its segment holds a space and a colon. A null AdjustedToDate
        // formats as empty and leaves two adjacent slashes in the path.
        var url = $"Notice/GetEscalationActivityReport/{startDate:yyyy-MM-dd HH:mm}/{endDate:yyyy-MM-dd HH:mm}/{AdjustedToDate:yyyy-MM-dd HH:mm}/{Days}/{take}/{skip}";
        return await _httpService.Get<IEnumerable<EscalationActivityReportViewModel>>(url);
    }
    
    public async Task<byte[]> DownloadEscalationActivityReport(
            string fileType, 
            DateTime startDate, 
            DateTime endDate, 
            DateTime? AdjustedToDate, 
            int Days, 
            int take, 
            int skip,
            List<long> selectedPlanIds = null,
            long? accountId = null)
        {
            // Uses the same path layout as GetEscalationActivityReport with fileType first; the
            // plan and account filters go in the query string instead.
            var url = $"Notice/DownloadEscalationActivityReport/{fileType}/{startDate:yyyy-MM-dd HH:mm}/{endDate:yyyy-MM-dd HH:mm}/{AdjustedToDate:yyyy-MM-dd HH:mm}/{Days}/{take}/{skip}";
            
            // Build query parameters
            var queryParams = new List<string>();
            
            // A null or empty list adds nothing, so the server receives no plan filter at all.
            if (selectedPlanIds != null && selectedPlanIds.Any())
            {
                // Convert list of IDs to comma-separated string
                queryParams.Add($"selectedPlanIds={string.Join(",", selectedPlanIds)}");
            }
            
            if (accountId.HasValue)
            {
                // With selectedPlanIds [3, 7] and accountId 42 the URL ends
                // "?selectedPlanIds=3,7&accountId=42"; with neither set, no "?" is added.
                queryParams.Add($"accountId={accountId}");
            }
            
            // Add query string if we have parameters
            if (queryParams.Any())
            {
                url += "?" + string.Join("&", queryParams);
            }
            
            return await _httpService.DownloadFile(url);
        }

    public async Task<int> GetTotalEscalationActivityCount(DateTime startDate, DateTime endDate, DateTime? AdjustedToDate, int Days)
    {
        // Reuses the escalation report's date and days segments without take and skip, and reads
        // back a single int.
        var url = $"Notice/GetTotalEscalationActivityCount/{startDate:yyyy-MM-dd HH:mm}/{endDate:yyyy-MM-dd HH:mm}/{AdjustedToDate:yyyy-MM-dd HH:mm}/{Days}";
        return await _httpService.Get<int>(url);
    }

    public async Task<int> SBRReportCount(DateTime? startDate, DateTime? endDate)
    {
        // Dates are formatted date-only; a null date formats as empty and gives
        // "startDate=&endDate=".
        return await _httpService.Get<int>($"Notice/SBRReportCount?startDate={startDate:yyyy-MM-dd}&endDate={endDate:yyyy-MM-dd}");
    }

    public async Task<IEnumerable<SBRReports>> GetSBRReport(DateTime? startDate, DateTime? endDate, int skip, int take)
    {
        // Paging goes in the path as skip then take, while the dates go in the query string with
        // the same format as SBRReportCount.
        return await _httpService.Get<IEnumerable<SBRReports>>($"Notice/GetSBRReport/{skip}/{take}?startDate={startDate:yyyy-MM-dd}&endDate={endDate:yyyy-MM-dd}");
    }

    public async Task<byte[]> DownloadSBRReport(string fileType, DateTime? startDate, DateTime? endDate)
    {
        // There is no body; fileType is a path segment, and the nullable dates use the same query
        // format as the count and report calls.
        return await _httpService.DownloadFile($"Notice/DownloadSBRReport/{fileType}?startDate={startDate:yyyy-MM-dd}&endDate={endDate:yyyy-MM-dd}");
    }
}
