/*
 * Declares awaitable error-log queries. Each query takes a day count and returns ErrorLog entries
 * for one component, or for all components together. A final member returns one PerformanceSummary
 * over the same kind of day window.
 */
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.OutputModels;

namespace CalsaLio.Api.Client.Services;

public interface IPerformance
{
    /// <summary>
    /// The parameter is an int count of days, and the same parameter shape is shared by every
    /// member here.
    /// </summary>
    Task<IEnumerable<ErrorLog>> GetAllComponentsErrorsForLastDays(int numberOfDays);
    Task<IEnumerable<ErrorLog>> GetApiErrorsForLastDays(int numberOfDays);
    Task<IEnumerable<ErrorLog>> GetWasmErrorsForLastDays(int numberOfDays);
    Task<IEnumerable<ErrorLog>> GetCampaignManagerErrorsForLastDays(int numberOfDays);
    Task<IEnumerable<ErrorLog>> GetEmailSenderErrorsForLastDays(int numberOfDays);
    Task<IEnumerable<ErrorLog>> GetMailSenderErrorsForLastDays(int numberOfDays);
    Task<IEnumerable<ErrorLog>> GetSmsSenderErrorsForLastDays(int numberOfDays);
    Task<IEnumerable<ErrorLog>> GetSkipTraceErrorsForLastDays(int numberOfDays);
    /// <summary>
    /// Uses the same day window as the error queries but returns a single summary object instead of
    /// a list.
    /// </summary>
    Task<PerformanceSummary> GetPerformanceSummaryForLastDays(int numberOfDays);
}
