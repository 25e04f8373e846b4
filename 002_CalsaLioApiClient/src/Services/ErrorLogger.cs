/*
 * Sends log entries to a remote API through the injected HTTP service, and fetches a report of
 * past entries. The message-based overloads and the level-specific helpers each build an ErrorLog
 * with a fresh Guid and the level stored as its integer enum value. Each of them then calls
 * Log(ErrorLog), so every entry goes out as one POST to "errorlogs". The class keeps no state
 * beyond the HTTP service.
 */
using CalsaLio.Api.Models.v1;

namespace CalsaLio.Api.Client.Services
{
    public class ErrorLogger : IErrorLogger
    {

        private IHttpService _httpService;
        public ErrorLogger(IHttpService httpService)
        {
            _httpService = httpService;
        }

        /// <summary>
        /// Sends numberOfDays as a path segment, so GetReport(7) requests "errorlogs/report/7"; the
        /// response is deserialized as string keys mapped to lists of entries.
        /// </summary>
        public async Task<Dictionary<string, IEnumerable<ErrorLog>>> GetReport(int numberOfDays)
        {
            return await _httpService.Get<Dictionary<string, IEnumerable<ErrorLog>>>($"errorlogs/report/{numberOfDays}");
        }

        /// <summary>
        /// Single exit point for every logging overload in this class, so changing the route or
        /// verb here changes all of them.
        /// </summary>
        public async Task Log(ErrorLog model)
        {
            await _httpService.Post<ErrorLog>($"errorlogs", model);
        }

        /// <summary>
        /// The caller picks the level; the enum is cast to int because the model's Level field
        /// holds the numeric value.
        /// </summary>
        public async Task Log(string message, string component, ErrorLog.LevelEnum level, string stackTrace)
        {
            var model = new ErrorLog
            {
                ErrorLogId = Guid.NewGuid(),
                Message = message,
                Component = component,
                Level = (int)level,
                StackTrace = stackTrace
            };
            await Log(model);
        }

        public async Task LogDebug(string message, string component, string stackTrace)
        {
            var model = new ErrorLog
            {
                ErrorLogId = Guid.NewGuid(),
                Message = message,
                Component = component,
                Level = (int)ErrorLog.LevelEnum.Debug,
                StackTrace = stackTrace
            };
            await Log(model);
        }

        /// <summary>
        /// Message and stack trace come from the exception, so a null exception throws
        /// NullReferenceException before any request is made. An exception that was never thrown
        /// has a null StackTrace, which is sent as an empty string instead.
        /// </summary>
        public async Task LogException(string component, ErrorLog.LevelEnum level, Exception exception)
        {
            var model = new ErrorLog
            {
                ErrorLogId = Guid.NewGuid(),
                Message = exception.Message,
                Component = component,
                Level = (int)level,
                StackTrace = exception.StackTrace != null ? exception.StackTrace : ""
            };
            await Log(model);
        }

        public async Task LogInfo(string message, string component, string stackTrace)
        {
            var model = new ErrorLog
            {
                ErrorLogId = Guid.NewGuid(),
                Message = message,
                Component = component,
                Level = (int)ErrorLog.LevelEnum.Info,
                StackTrace = stackTrace
            };
            await Log(model);
        }

        public async Task LogWarning(string message, string component, string stackTrace)
        {
            var model = new ErrorLog
            {
                ErrorLogId = Guid.NewGuid(),
                Message = message,
                Component = component,
                Level = (int)ErrorLog.LevelEnum.Warning,
                StackTrace = stackTrace
            };
            await Log(model);
        }
    }


}
