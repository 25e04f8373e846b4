/*
 * Declares asynchronous error logging, either from a full ErrorLog or from separate message,
 * component and stack-trace values, plus a report query.
 */
using CalsaLio.Api.Models.v1;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public interface IErrorLogger
    {
        Task Log(ErrorLog model);
        /// <summary>
        /// The general form takes an explicit ErrorLog.LevelEnum. LogInfo, LogWarning and LogDebug
        /// take the same values without a level.
        /// </summary>
        Task Log(string message, string component, ErrorLog.LevelEnum level, string stackTrace);
        Task LogInfo(string message, string component, string stackTrace);
        Task LogWarning(string message, string component, string stackTrace);
        Task LogDebug(string message, string component, string stackTrace);
        /// <summary>
        /// Takes the exception object itself together with a component and a level, rather than a
        /// message and stack trace.
        /// </summary>
        Task LogException(string component, ErrorLog.LevelEnum level, Exception exception);
        /// <summary>
        /// The report is a dictionary from string keys to ErrorLog sequences, covering the given
        /// number of days.
        /// </summary>
        Task<Dictionary<string, IEnumerable<ErrorLog>>> GetReport(int numberOfDays);
    }
}
